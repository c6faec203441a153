/*
 * Runs the program's entry point in a fresh temporary folder with console output captured, then
 * checks what it prints and the files it writes. RunMain sets up the input file, the console and
 * the working folder before each run, and puts the folder back afterwards. The broken-XML test
 * skips the entry point and calls OpenXmlFile directly.
 */
using System;
using System.IO;
using System.Xml;
using Xunit;

namespace TalvoVo.Tests
{
    public class ProgramTests
    {
        private const string Books = "<bookstore><book><title>A</title><author>B</author><year>1</year></book>"
            + "<book><title>C</title><author>D</author><year>2</year></book></bookstore>";

        /// <summary>
        /// Each test gets its own random folder, because xUnit builds a new instance for every
        /// test, so runs never see each other's books.xml or new.doc.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        private string RunMain()
        {
            File.WriteAllText(Path.Combine(dir, "books.xml"), Books);
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            // With empty input, any console read hits end of input at once instead of waiting for
            // a user.
            Console.SetIn(new StringReader(""));
            string oldDir = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                // The program is started through reflection with no command-line arguments.
                typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // This runs in finally so that a failing run still restores the working folder for
                // later tests.
                Environment.CurrentDirectory = oldDir;
            }
            return output.ToString();
        }

        [Fact]
        public void MainPrintsBooksXml()
        {
            Assert.Contains(Books, RunMain());
        }

        [Fact]
        public void MainListsFieldsOfEachBook()
        {
            Assert.Contains(string.Join(Environment.NewLine, "title: A", "author: B", "year: 1", "title: C", "author: D", "year: 2"), RunMain());
        }

        [Fact]
        public void MainWritesBooksXmlIntoNewDoc()
        {
            RunMain();
            // The expected content is a newline followed by the books XML, exactly as plain text.
            Assert.Equal(Environment.NewLine + Books, File.ReadAllText(Path.Combine(dir, "new.doc")));
        }

        [Fact]
        public void BrokenXmlPrintsParserMessage()
        {
            string broken = "<bookstore><book>";
            string file = Path.Combine(dir, "books.xml");
            File.WriteAllText(file, broken);
            StringWriter output = new StringWriter();
            Console.SetOut(output);

            new OpenXmlFile().GetOpenXmlFile(file);

            // The expected text comes from parsing the same broken XML with XmlDocument, so the
            // parser's wording is not written into the test.
            Assert.Contains(Assert.Throws<XmlException>(() => new XmlDocument().LoadXml(broken)).Message, output.ToString());
            Assert.DoesNotContain(broken, output.ToString());
        }
    }
}
