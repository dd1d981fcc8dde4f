// Stand-in for DevExpress (not served by any registry here): DevExpress.XtraReports, a plain-text report with [Parameter] marks.
using System;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// A report read from a UTF-8 text file. Every mark [Name] in the text is a parameter; the
    /// preview shows the text with each mark replaced by its parameter's Value.
    /// </summary>
    public class XtraReport
    {
        private static readonly Regex Mark = new Regex(@"\[(\w+)\]");
        private string _template = string.Empty;
        private string _name = "Report";

        public XtraReport()
        {
            Parameters = new ParameterCollection();
        }

        public ParameterCollection Parameters { get; private set; }

        public static XtraReport FromFile(string path, bool loadState)
        {
            var report = new XtraReport { _template = File.ReadAllText(path, Encoding.UTF8), _name = Path.GetFileNameWithoutExtension(path) };
            foreach (Match match in Mark.Matches(report._template))
            {
                string name = match.Groups[1].Value;
                if (report.Parameters[name] == null)
                {
                    report.Parameters.Add(new Parameter { Name = name });
                }
            }
            return report;
        }

        /// <summary>
        /// Shows the filled report in a modal window with a read-only text box, and saves it as
        /// text in the output folder (appSetting OutputFolder) as the printer would print it.
        /// </summary>
        public void ShowPreviewDialog()
        {
            string text = Mark.Replace(_template, match =>
            {
                Parameter parameter = Parameters[match.Groups[1].Value];
                return parameter.Value == null ? string.Empty : parameter.Value.ToString();
            });
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["OutputFolder"]);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, _name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".txt"), text);
            using (var form = new Form { Text = "Предварительный просмотр", Size = new Size(700, 600), StartPosition = FormStartPosition.CenterScreen })
            {
                form.Controls.Add(new TextBox
                {
                    Multiline = true,
                    ReadOnly = true,
                    ScrollBars = ScrollBars.Both,
                    Dock = DockStyle.Fill,
                    Font = new Font(FontFamily.GenericMonospace, 10f),
                    Text = text.Replace("\r\n", "\n").Replace("\n", "\r\n")
                });
                form.ShowDialog();
            }
        }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }

    /// <summary>
    /// Parameters of a report; the name indexer returns null for an unknown name.
    /// </summary>
    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name]
        {
            get
            {
                foreach (Parameter parameter in this)
                {
                    if (parameter.Name == name)
                    {
                        return parameter;
                    }
                }
                return null;
            }
        }
    }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Placeholder: the project only imports this namespace.
    /// </summary>
    public static class NamespaceMarker
    {
    }
}
