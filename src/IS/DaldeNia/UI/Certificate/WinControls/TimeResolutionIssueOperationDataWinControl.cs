/*
 * Shows a person's current temporary permit in read-only fields above a grid of archived permits.
 * The control is built without data. The ViewModel setter attaches the first non-null model to the
 * grid and both toolbar managers, subscribes to TimeResolutionChanged and fills the fields at
 * once. Dispose unsubscribes before disposing the model.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Certificate.WinForms;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.WinControls
{
    /// <summary>
    /// Вкладка карточки лица "Временное разрешение": действующее разрешение и архив.
    /// </summary>
    public partial class TimeResolutionIssueOperationDataWinControl : FakeTimeResolutionIssueOperationDataWinControl, IDataView<TimeResolutionIssueOperation>
    {
        /// <summary>
        /// Stays null until the setter accepts a model; Dispose checks it for that reason.
        /// </summary>
        private TimeResolutionIssueOperationDataViewModel _viewModel;

        public TimeResolutionIssueOperationDataWinControl()
        {
            InitializeComponent();
        }

        protected override string Text
        {
            get { return "Временное разрешение"; }
        }

        /// <summary>
        /// Модель представления; берётся только первая.
        /// </summary>
        public TimeResolutionIssueOperationDataViewModel ViewModel
        {
            set
            {
                // Only the first non-null value is taken; later assignments, including null, are
                // ignored, so the handler is subscribed once and the model is never swapped.
                if (value != null && _viewModel == null)
                {
                    _viewModel = value;
                    gcData.ViewModel = value;
                    bmData.ViewModel = value;
                    bmArchive.ViewModel = value;
                    value.TimeResolutionChanged += ShowTimeResolution;
                    // Fills the fields from the current state; without this they would stay empty
                    // until the event next fires.
                    ShowTimeResolution();
                }
            }
        }

        /// <summary>
        /// Новая карточка временного разрешения при каждом обращении.
        /// </summary>
        IExecutableForm<TimeResolutionIssueOperation> IDataView<TimeResolutionIssueOperation>.EditForm
        {
            // Each read returns a fresh form instance.
            get { return new TimeResolutionEditWinForm(); }
        }

        /// <summary>
        /// Показывает действующее разрешение; без него поля пусты.
        /// </summary>
        private void ShowTimeResolution()
        {
            // Runs only after _viewModel is set, from the setter or its event. If TimeResolution
            // is null, all four editors are cleared to null.
            var item = _viewModel.TimeResolution;
            teSerieNumber.EditValue = item == null ? null : item.SerieNumber;
            deDateIssued.EditValue = item == null ? null : item.DateIssued;
            deEndDate.EditValue = item == null ? null : item.EndDate;
            teCategories.EditValue = item == null ? null : item.Categories;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (_viewModel != null)
                {
                    // Unsubscribing first removes the event's delegate reference to this control
                    // before the model is disposed.
                    _viewModel.TimeResolutionChanged -= ShowTimeResolution;
                    _viewModel.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
