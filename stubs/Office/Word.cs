// Stand-in for Microsoft.Office.Interop.Word (Word is a host program and its interop package is not
// served). It has the interop's type and member names and shapes for the members that PrintWord
// calls, so the same source compiles against Office's own interop on Windows. The document is held
// in memory: text put into a bookmark is recorded, SaveAs writes one line per bookmark as plain text,
// and PrintOut writes the same text to standard output (the stand-in's printer).
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        public bool Visible { get; set; }
        public Documents Documents { get; } = new Documents();

        public void Quit()
        {
        }
    }

    public class Documents
    {
        public Document Open(ref object FileName)
        {
            if (!File.Exists((string)FileName))
                throw new COMException("Word cannot find the file '" + FileName + "'.");
            return new Document();
        }
    }

    public class Document
    {
        public Bookmarks Bookmarks { get; } = new Bookmarks();

        public void PrintOut()
        {
            System.Console.Out.Write(Bookmarks.Text());
            System.Console.Out.Flush();
        }

        public void SaveAs(ref object FileName)
        {
            File.WriteAllText((string)FileName, Bookmarks.Text(), Encoding.UTF8);
        }

        public void Close(ref object SaveChanges)
        {
        }
    }

    public class Bookmarks
    {
        private readonly List<Bookmark> marks = new List<Bookmark>();

        public Bookmark Item(ref object Index)
        {
            string name = (string)Index;
            Bookmark mark = marks.Find(m => m.Name == name);
            if (mark == null)
                marks.Add(mark = new Bookmark { Name = name });
            return mark;
        }

        internal string Text()
        {
            StringBuilder text = new StringBuilder();
            foreach (Bookmark mark in marks)
                text.Append("bookmark ").Append(mark.Name).Append(' ').Append(mark.Range.Text).Append('\n');
            return text.ToString();
        }
    }

    public class Bookmark
    {
        public string Name { get; internal set; }
        public Range Range { get; } = new Range();
    }

    public class Range
    {
        public string Text { get; set; }
    }
}
