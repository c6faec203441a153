/*
 * Checks whether a file parses as XML, printing its raw text on success or the parser's message on
 * an XmlException; errors from File.ReadAllText are raised outside the try and propagate.
 */
using System;
using System.Xml;
using System.IO;

namespace TalvoVo
{
    internal class OpenXmlFile
    {
        public void GetOpenXmlFile(string nameFile)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            string xml = File.ReadAllText(nameFile);
            
            try
            {
                doc.LoadXml(xml);
                Console.WriteLine(xml);
            }
            catch (XmlException e)
            {
                Console.WriteLine(e.Message);
            }

        }
    }
}
