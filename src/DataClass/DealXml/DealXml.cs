/*
 * Reads one value from an XML file: the text or an attribute of a named child under an
 * XPath-selected node, giving "" when the file, the node, the child or the attribute is absent.
 */
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace DataClass.DealXml
{
    public class DealXml
    {
        /// <summary>
        /// When several children share nodename, the last one's value wins, because each match
        /// overwrites result.
        /// </summary>
        public string GetXmlInfo(string Dir, string nodeinfo, string nodename, string attribute)
        {
            string result = "";
            if (!File.Exists(Dir))
            {
                return result;
            }
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while loading.
            doc.XmlResolver = null;
            doc.Load(Dir);
            // A missing parent node gives the empty result; comments and text under it are skipped.
            XmlNode parent = doc.SelectSingleNode(nodeinfo);
            if (parent == null)
            {
                return result;
            }
            foreach (XmlNode node in parent.ChildNodes)
            {
                XmlElement p1 = node as XmlElement;
                if (p1 != null && p1.Name == nodename)
                {
                    if (!string.IsNullOrEmpty(attribute))
                    {
                        result = p1.GetAttribute(attribute);
                    }
                    else
                    {
                        result = p1.InnerText;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The three-argument form returns the element's InnerText.
        /// </summary>
        public string GetXmlInfo(string Dir, string nodeinfo, string nodename)
        {
            return GetXmlInfo(Dir, nodeinfo, nodename, "");
        }
    }
}
