/*
 * Puts text into a Word document through COM automation, with the two fields carrying Word and the
 * open document between calls. OpenFile starts Word and opens a file, WriteFile inserts text into
 * that document, and SaveFile saves it under a given name and quits Word. WriteFile creates Word
 * or a blank document itself if either field is still unset. CreatedFileDoc only writes a single
 * line break to a path, so that a file exists there before it is opened.
 */
using System;
using System.IO;
using System.Reflection;

using Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop;
using Word = Microsoft.Office.Interop.Word;

namespace TalvoVo
{
    internal class GenerationInDoc
    {
        Application wordApp;
        Document wordDoc;

        public void CreatedFileDoc(string nameFile)
        {
            TextWriter gr = new StreamWriter(nameFile);
            gr.WriteLine();
            gr.Close();
        }

        public void OpenFile(object nameFileDoc)
        {
            wordApp = new Word.Application();
            object missing = Type.Missing;

            // Each optional parameter gets Type.Missing by reference so that Word applies its
            // defaults; only the file name is supplied.
            wordDoc = wordApp.Documents.Open(ref nameFileDoc, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing);

            Console.WriteLine(wordDoc);
        }

        public void WriteFile(string text)
        {
            Object missing = Missing.Value;
            Object start = 0;
            Object end = 0;

            wordApp = wordApp ?? new Application();
            wordDoc = wordDoc ?? wordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
            Range wordRange = wordDoc.Range(ref start, ref missing);

            wordRange.InsertAfter(text);
        }

        public void SaveFile(object saveName)
        {
            object missing = Missing.Value;
            object oTrue = true;

            wordDoc.SaveAs(ref saveName, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing);

            // oTrue fills the SaveChanges argument of Quit, so Word saves any pending changes as
            // it closes.
            wordApp.Quit(ref oTrue, ref missing, ref missing);

            // With wordApp cleared, a later WriteFile would start a new Word instance, while
            // wordDoc still holds the old reference.
            wordApp = null;

            Console.WriteLine(wordDoc);
        }
    }
}
