/*
 * Strips the tags from an HTML fragment with HtmlAgilityPack and returns its text, with literal
 * "&nbsp;" sequences removed.
 */
using System;
using System.Linq;
using HtmlAgilityPack;

namespace DataClass.Utils
{
    public class HtmlHelper
    {

        public static string FilterHtml(string content)
        {
            if (string.IsNullOrEmpty(content))
            {
                return content;
            }
            // Text without any closing tag is returned untouched, so "a<br>b" keeps its tag.
            if (!content.Contains("</"))
            {
                return content;
            }
            var doc = new HtmlDocument();
            doc.LoadHtml(content);
            return doc.DocumentNode.InnerText.Replace("&nbsp;","");
        }

       
    }
}
