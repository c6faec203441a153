using System;

namespace TalvoVo
{
    class Program
    {
        static void Main(string[] args)
        {
            string nameFileXML = "books.xml";

            OpenXmlFile openXml = new OpenXmlFile();
            openXml.GetOpenXmlFile(nameFileXML);

            Console.ReadLine();
        }
    }
}
