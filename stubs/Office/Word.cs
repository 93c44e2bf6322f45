// Stand-in for Microsoft.Office.Interop.Word (Word through COM), with only the members the program
// calls: a new document from a template, find/replace over its content, bookmark fills, SaveAs.
// A template is a text file (UTF-8). A bookmark is written in it as [name]: the text "[name]" is a
// bookmark named "name", and setting its Range.Text puts the value in place of "[name]".
// Each occurrence is one bookmark, in the order they stand in the text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Word
{
    public enum WdReplace
    {
        wdReplaceNone = 0,
        wdReplaceOne = 1,
        wdReplaceAll = 2
    }

    public interface Application
    {
        Documents Documents { get; }
        bool Visible { get; set; }
    }

    public class ApplicationClass : Application
    {
        private readonly Documents documents = new Documents();

        public Documents Documents { get { return documents; } }
        public bool Visible { get; set; }
    }

    public class Documents
    {
        /// <summary>A new document holding the text of the template file.</summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            Document doc = new Document();
            if (Template is string)
                doc.text = File.ReadAllText((string)Template);
            return doc;
        }
    }

    public class _Document
    {
        internal string text = "";
        private static readonly Regex BookmarkMark = new Regex(@"\[([^\[\]\r\n]+)\]");

        public bool Saved { get; private set; }

        public Range Content { get { return new Range(this, null); } }

        public Bookmarks Bookmarks
        {
            get
            {
                List<Bookmark> list = new List<Bookmark>();
                foreach (Match m in BookmarkMark.Matches(text))
                    list.Add(new Bookmark(this, m.Groups[1].Value));
                return new Bookmarks(list);
            }
        }

        /// <summary>The document window is not shown here; activating it changes nothing the program reads.</summary>
        public void Activate()
        {
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            File.WriteAllText((string)FileName, text);
            Saved = true;
        }

        internal void SetText(string value)
        {
            text = value;
            Saved = false;
        }
    }

    public class Document : _Document
    {
    }

    public class Bookmarks : IEnumerable
    {
        private readonly List<Bookmark> items;

        internal Bookmarks(List<Bookmark> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Bookmark
    {
        private readonly _Document doc;

        internal Bookmark(_Document doc, string name)
        {
            this.doc = doc;
            Name = name;
        }

        public string Name { get; private set; }

        public Range Range { get { return new Range(doc, Name); } }

        /// <summary>The selection is not read by the program, so selecting changes nothing here.</summary>
        public void Select()
        {
        }
    }

    public class Range
    {
        private readonly _Document doc;
        private readonly string bookmark;

        internal Range(_Document doc, string bookmark)
        {
            this.doc = doc;
            this.bookmark = bookmark;
        }

        public Find Find { get { return new Find(doc); } }

        /// <summary>For a bookmark's range: the value replaces the first "[name]" still in the text.</summary>
        public string Text
        {
            set
            {
                string mark = "[" + bookmark + "]";
                int at = doc.text.IndexOf(mark, StringComparison.Ordinal);
                if (at >= 0)
                    doc.SetText(doc.text.Substring(0, at) + value + doc.text.Substring(at + mark.Length));
            }
        }
    }

    public class Find
    {
        private readonly _Document doc;

        internal Find(_Document doc)
        {
            this.doc = doc;
        }

        /// <summary>
        /// Finds FindText in the content (without case unless MatchCase is true, as Word does) and,
        /// as Replace says, replaces the first or every occurrence with ReplaceWith. True when found.
        /// </summary>
        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards,
            ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format,
            ref object ReplaceWith, ref object Replace, ref object MatchKashida, ref object MatchDiacritics,
            ref object MatchAlefHamza, ref object MatchControl)
        {
            string find = Convert.ToString(FindText);
            if (string.IsNullOrEmpty(find))
                return false;
            StringComparison cmp = MatchCase is bool && (bool)MatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            string text = doc.text;
            int at = text.IndexOf(find, cmp);
            if (at < 0)
                return false;
            WdReplace how = Replace is WdReplace ? (WdReplace)Replace : WdReplace.wdReplaceNone;
            if (how == WdReplace.wdReplaceNone)
                return true;
            string with = Convert.ToString(ReplaceWith);
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            int from = 0;
            while (at >= 0)
            {
                result.Append(text, from, at - from).Append(with);
                from = at + find.Length;
                at = how == WdReplace.wdReplaceAll ? text.IndexOf(find, from, cmp) : -1;
            }
            doc.SetText(result.Append(text, from, text.Length - from).ToString());
            return true;
        }
    }
}
