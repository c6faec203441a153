/*
 * Runs each step in turn on books.xml: echo the XML, print every book's fields, then create
 * new.doc, open it in Word, insert the raw XML text and save.
 */
using System;
using System.IO;

namespace TalvoVo
{
    class Program
    {
        static void Main(string[] args)
        {
            string nameFileXML = "books.xml";

            OpenXmlFile openXml = new OpenXmlFile();
            openXml.GetOpenXmlFile(nameFileXML);

            Generator generator = new Generator();
            generator.GetGenerator(nameFileXML);

            GenerationInDoc generationInDoc = new GenerationInDoc();
            // The file has to exist before OpenFile, so CreatedFileDoc runs first.
            generationInDoc.CreatedFileDoc(generator.url);
            generationInDoc.OpenFile(generator.url);
            generationInDoc.WriteFile(File.ReadAllText(nameFileXML));
            generationInDoc.SaveFile(generator.url);

            Console.ReadLine();
        }
    }
}
