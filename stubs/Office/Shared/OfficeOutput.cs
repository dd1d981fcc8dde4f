// Stand-in for Microsoft Word and Excel (host programs), shared by both stand-ins: what a visible document shows and saves.
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.Office.Interop
{
    internal static class OfficeOutput
    {
        /// <summary>
        /// Saves the text in the output folder (appSetting OutputFolder, relative to the program
        /// folder) as "name_yyyyMMdd_HHmmss[_n].txt", shows it in a read-only window that is not
        /// modal, and returns the path of the saved file.
        /// </summary>
        public static string Show(string name, string text)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["OutputFolder"]);
            Directory.CreateDirectory(folder);
            string stem = Path.Combine(folder, name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss"));
            string path = stem + ".txt";
            for (int i = 2; File.Exists(path); i++)
            {
                path = stem + "_" + i + ".txt";
            }
            File.WriteAllText(path, text);

            var form = new Form { Text = Path.GetFileName(path), Size = new Size(800, 600), StartPosition = FormStartPosition.CenterScreen };
            form.Controls.Add(new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                WordWrap = false,
                ScrollBars = ScrollBars.Both,
                Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 10f),
                Text = text.Replace("\n", "\r\n")
            });
            form.Show();
            return path;
        }
    }
}
