/*
 * Lets the user choose one education document of a person. Execute builds a data view model in
 * selecting mode for the person id taken from properties[0]. It gives that view model to the list
 * control and shows the form with the callback. The select button raises the view model's finished
 * event with the current selection, which reaches the OnExecutionFinished handler subscribed in
 * Execute.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Выбор документа об обучении лица: выбранный (или добавленный) документ передаётся в callback.
    /// </summary>
    public partial class EducationDocumentSelectDataWinForm : AbstractSelectDataWinForm<EducationDocument>, IExecutableDataForm<EducationDocument>
    {
        private EducationDocumentDataViewModel _viewModel;

        public EducationDocumentSelectDataWinForm()
        {
            InitializeComponent();
        }

        public override IExecutableForm<EducationDocument> EditForm
        {
            get { return new EducationDocumentEditWinForm(); }
        }

        /// <param name="properties">Id лица.</param>
        public void Execute(DataFormExecuteType executeType, Action<EducationDocument> callback, params object[] properties)
        {
            // properties[0] must be a boxed long; an empty array or another type makes this line
            // throw.
            _viewModel = new EducationDocumentDataViewModel(executeType, this, (long)properties[0], false, true);
            _viewModel.IsSelecting = true;
            // Each Execute call creates a new view model, so the handler is attached to that new
            // instance.
            _viewModel.ExecutionFinished += OnExecutionFinished;
            educationDocumentDataWinControl1.ViewModel = _viewModel;
            ShowForSelect(callback);
        }

        public EducationDocumentDataViewModel GetDataViewModel()
        {
            return _viewModel;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Whatever SelectedItem holds is passed on unchanged, including null when nothing is
            // selected.
            _viewModel.RaiseExecutionFinishedEvent(_viewModel.SelectedItem);
        }
    }
}
