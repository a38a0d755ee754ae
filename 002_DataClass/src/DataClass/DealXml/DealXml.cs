using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace DataClass.DealXml
{
    public class DealXml
    {
        public string GetXmlInfo(string Dir, string nodeinfo, string nodename, string attribute)
        {
            string result = "";
            if (!File.Exists(Dir))
            {
                return result;
            }
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(Dir);
            foreach (XmlNode node in doc.SelectSingleNode(nodeinfo).ChildNodes)
            {
                XmlElement p1 = (XmlElement)node;
                if (p1.Name == nodename)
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
            doc.Save(Dir);
            return result;
        }

        public string GetXmlInfo(string Dir, string nodeinfo, string nodename)
        {
            return GetXmlInfo(Dir, nodeinfo, nodename, "");
        }
    }
}
