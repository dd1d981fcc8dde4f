// Stand-in for Microsoft Excel (a host program): Microsoft.Office.Interop.Excel, a workbook read from a UTF-8 text template of tab-separated rows. XlReferenceStyle stays in the program.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private bool _visible;

        public Application()
        {
            Workbooks = new Workbooks();
            ReferenceStyle = 1;
        }

        /// <summary>
        /// The boxed number of the program's XlReferenceStyle; 1 (A1) at start.
        /// </summary>
        public object ReferenceStyle { get; set; }

        public Workbooks Workbooks { get; private set; }

        /// <summary>
        /// Making Excel visible shows each workbook not shown yet in a read-only window and saves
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
                    foreach (Workbook workbook in Workbooks.Where(x => x.FullName == null))
                    {
                        workbook.FullName = OfficeOutput.Show(workbook.Name, workbook.Text);
                    }
                }
            }
        }
    }

    public class Workbooks : Collection<Workbook>
    {
        /// <summary>
        /// Opens a new workbook from a template file.
        /// </summary>
        public Workbook Open(string template)
        {
            var workbook = new Workbook(template);
            Add(workbook);
            return workbook;
        }
    }

    /// <summary>
    /// A workbook of one sheet: each line of the template is a row, its cells separated by tabs.
    /// </summary>
    public class Workbook
    {
        internal Workbook(string template)
        {
            Name = Path.GetFileNameWithoutExtension(template);
            var sheet = new Worksheet();
            string[] lines = File.ReadAllLines(template, Encoding.UTF8);
            for (int row = 0; row < lines.Length; row++)
            {
                string[] cells = lines[row].Split('\t');
                for (int column = 0; column < cells.Length; column++)
                {
                    sheet[row + 1, column + 1] = cells[column];
                }
            }
            Worksheets = new List<Worksheet> { sheet };
        }

        /// <summary>
        /// The template's file name without extension.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// The saved text file once the workbook has been shown; null before.
        /// </summary>
        public string FullName { get; internal set; }

        public IList<Worksheet> Worksheets { get; private set; }

        /// <summary>
        /// The first sheet as tab-separated rows; a line break inside a cell becomes a space.
        /// </summary>
        public string Text
        {
            get { return Worksheets[0].Text; }
        }
    }

    /// <summary>
    /// Cells by row and column, numbered from 1; the sheet grows as cells are set.
    /// </summary>
    public class Worksheet
    {
        private readonly List<List<object>> _rows = new List<List<object>>();

        public object this[int row, int column]
        {
            get { return row <= _rows.Count && column <= _rows[row - 1].Count ? _rows[row - 1][column - 1] : null; }
            set
            {
                while (_rows.Count < row)
                {
                    _rows.Add(new List<object>());
                }
                List<object> cells = _rows[row - 1];
                while (cells.Count < column)
                {
                    cells.Add(null);
                }
                cells[column - 1] = value;
            }
        }

        internal string Text
        {
            get
            {
                return string.Join("\n", _rows.Select(row => string.Join("\t", row.Select(Format)).TrimEnd('\t')));
            }
        }

        private static string Format(object value)
        {
            string text = value is DateTime ? ((DateTime)value).ToString("dd.MM.yyyy") : Convert.ToString(value);
            return text.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ');
        }
    }
}
