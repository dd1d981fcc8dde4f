using System;
using System.Windows.Forms;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia
{
    /// <summary>
    /// Главное окно программы.
    /// </summary>
    public partial class MainWinForm : Form
    {
        public MainWinForm()
        {
            InitializeComponent();
            Text = Current.Inspectorate.Name;
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
