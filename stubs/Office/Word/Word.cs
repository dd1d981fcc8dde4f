// Stand-in for Microsoft Word (a host program): Microsoft.Office.Interop.Word, a document read from a UTF-8 text template with [[BOOKMARK]] marks and [[TABLE]] blocks.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        private bool _visible;

        public Application()
        {
            Documents = new Documents();
        }

        public Documents Documents { get; private set; }

        /// <summary>
        /// Making Word visible shows each document not shown yet in a read-only window and saves
        /// it as text in the output folder.
        /// </summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (value)
                {
                    foreach (Document document in Documents.Where(x => x.FullName == null))
                    {
                        document.FullName = OfficeOutput.Show(document.Name, document.Text);
                    }
                }
            }
        }
    }

    public class Documents : Collection<Document>
    {
        /// <summary>
        /// Opens a new document from a template file.
        /// </summary>
        public Document Add(string template)
        {
            var document = new Document(template);
            Add(document);
            return document;
        }
    }

    /// <summary>
    /// A template line by line. [[NAME]] in a line is a bookmark; the lines between a line
    /// [[TABLE]] and a line [[/TABLE]] are the rows of a table, cells separated by '|'.
    /// </summary>
    public class Document
    {
        private static readonly Regex Mark = new Regex(@"\[\[(\w+)\]\]");
        private readonly List<object> _parts = new List<object>();

        internal Document(string template)
        {
            Name = Path.GetFileNameWithoutExtension(template);
            Bookmarks = new Bookmarks();
            Tables = new Tables();
            Table table = null;
            foreach (string line in File.ReadAllLines(template, Encoding.UTF8))
            {
                if (line.Trim() == "[[TABLE]]")
                {
                    table = new Table();
                    Tables.Add(table);
                    _parts.Add(table);
                }
                else if (line.Trim() == "[[/TABLE]]")
                {
                    table = null;
                }
                else if (table != null)
                {
                    table.AddRow(line.Trim().Trim('|').Split('|').Select(x => x.Trim()));
                }
                else
                {
                    _parts.Add(line);
                    foreach (Match match in Mark.Matches(line))
                    {
                        Bookmarks.Add(match.Groups[1].Value);
                    }
                }
            }
        }

        /// <summary>
        /// The template's file name without extension.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// The saved text file once the document has been shown; null before.
        /// </summary>
        public string FullName { get; internal set; }

        public Bookmarks Bookmarks { get; private set; }

        public Tables Tables { get; private set; }

        /// <summary>
        /// The document as text: bookmarks replaced by their text, tables drawn with '|'.
        /// </summary>
        public string Text
        {
            get
            {
                var lines = _parts.Select(part => part is Table
                    ? ((Table)part).Draw()
                    : Mark.Replace((string)part, match => Bookmarks[match.Groups[1].Value].Text));
                return string.Join("\n", lines).Replace("\r\n", "\n").Replace('\r', '\n');
            }
        }
    }

    /// <summary>
    /// Bookmarks by name; each is the range that replaces its mark.
    /// </summary>
    public class Bookmarks
    {
        private readonly Dictionary<string, Range> _items = new Dictionary<string, Range>();

        public Range this[string name]
        {
            get
            {
                Range range;
                if (!_items.TryGetValue(name, out range))
                {
                    throw new KeyNotFoundException("В документе нет закладки " + name + ".");
                }
                return range;
            }
        }

        internal void Add(string name)
        {
            if (!_items.ContainsKey(name))
            {
                _items.Add(name, new Range(string.Empty));
            }
        }
    }

    public class Range
    {
        internal Range(string text)
        {
            Text = text;
            FontSize = 12;
        }

        public string Text { get; set; }

        /// <summary>
        /// Kept for the caller; the text of the document does not show sizes.
        /// </summary>
        public float FontSize { get; set; }

        public Image Picture { get; private set; }

        /// <summary>
        /// Puts a picture in place of the range's text; the text shows "[image WxH]".
        /// </summary>
        public void InsertPicture(Image picture, float width, float height)
        {
            Picture = picture;
            Text = string.Format("[image {0}x{1}]", width, height);
        }
    }

    /// <summary>
    /// Tables of a document, numbered from 1.
    /// </summary>
    public class Tables
    {
        private readonly List<Table> _items = new List<Table>();

        public Table this[int index]
        {
            get { return _items[index - 1]; }
        }

        public int Count
        {
            get { return _items.Count; }
        }

        internal void Add(Table table)
        {
            _items.Add(table);
        }
    }

    /// <summary>
    /// Rows of cells; rows and columns are numbered from 1.
    /// </summary>
    public class Table
    {
        private readonly List<List<Range>> _rows = new List<List<Range>>();

        public int RowCount
        {
            get { return _rows.Count; }
        }

        public Range Cell(int row, int column)
        {
            return _rows[row - 1][column - 1];
        }

        /// <summary>
        /// Adds an empty row with as many cells as the last one, before the given row or at the end.
        /// </summary>
        public void AddRow(int? beforeRow)
        {
            var row = _rows[_rows.Count - 1].Select(x => new Range(string.Empty)).ToList();
            _rows.Insert(beforeRow.HasValue ? beforeRow.Value - 1 : _rows.Count, row);
        }

        internal void AddRow(IEnumerable<string> cells)
        {
            _rows.Add(cells.Select(x => new Range(x)).ToList());
        }

        internal string Draw()
        {
            var rows = _rows.Select(row => row.Select(x => (x.Text ?? string.Empty).Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ')).ToList()).ToList();
            int columns = rows.Max(x => x.Count);
            var widths = Enumerable.Range(0, columns).Select(i => rows.Max(x => i < x.Count ? x[i].Length : 0)).ToList();
            return string.Join("\n", rows.Select(row =>
                "| " + string.Join(" | ", widths.Select((width, i) => (i < row.Count ? row[i] : string.Empty).PadRight(width))) + " |"));
        }
    }
}
