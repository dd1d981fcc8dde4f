/*
 * Shows an SMEV question and its answer read-only. Execute wraps the question in a view model,
 * fills the two text boxes from it and shows the form through MdiManager.
 */
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.EPGU.ViewModels.SMEV;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Окно запроса СМЭВ: запрос и ответ на него.
    /// </summary>
    public partial class SMEVQuestionWinForm : Form
    {
        public SMEVQuestionWinForm()
        {
            InitializeComponent();
        }

        public void Execute(SMEVQuestion question)
        {
            // A null question leaves the form unshown.
            if (question == null)
            {
                return;
            }
            var viewModel = new SMEVQuestionViewModel(question);
            meQuestion.Text = viewModel.Question;
            meAnswer.Text = viewModel.Answer;
            MdiManager.Show(this);
        }
    }
}
