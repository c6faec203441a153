/*
 * Reads an XML file and prints, for each book element under the bookstore root, the name and text
 * value of every descendant element. GetGenerator loads and selects the books; GetLoadFile walks
 * one book at a time. The url field holds the document path that Program passes on.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using System.IO;

namespace TalvoVo
{
    internal class Generator
    {
        public string url = "new.doc";

        public void GetGenerator(string fileXml)
        {
            string xml = File.ReadAllText(fileXml);

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            
            XPathNavigator navigator = doc.CreateNavigator();
            XPathNodeIterator nodeList = navigator.Select("bookstore/book");

            while (nodeList.MoveNext())
            {
                GetLoadFile(nodeList.Current);
            }
        }

        private void GetLoadFile(XPathNavigator listNavigator)
        {
            // Passing false leaves the book element itself out of the results.
            XPathNodeIterator nodeList = listNavigator.SelectDescendants(XPathNodeType.Element, false);

            while (nodeList.MoveNext())
            {
                // An element's Value joins the text of all its descendants, so a nested element's
                // text also appears in its parent's line.
                Console.WriteLine(nodeList.Current.Name + ": " + nodeList.Current.Value);
            }
        }
    }
}
