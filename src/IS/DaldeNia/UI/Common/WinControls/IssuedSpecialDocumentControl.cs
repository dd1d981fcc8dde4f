/*
 * Edits the issued-blank part of a SpecialDocumentViewModel: an issued checkbox, serie, number and
 * subtype, plus a delete button. The print and refresh buttons are only shown, hidden or resized
 * here. All display goes through UpdateView, which is called by every setting property, by model
 * replacement, by the model's PropertyChanged and after the subtype list loads. User edits flow
 * the other way, from each editor's change handler into the model, and the model's PropertyChanged
 * then redraws the control. The _updating flag is set while UpdateView fills the editors, so the
 * change events it causes are not written back to the model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Бланк, выдаваемый в операции (модель SpecialDocumentViewModel): отметка "выдан бланк",
    /// серия, номер и подвид; кнопка удаления снимает бланк с операции.
    /// </summary>
    public partial class IssuedSpecialDocumentControl : UserControl
    {
        private SpecialDocumentViewModel _viewModel;
        /// <summary>
        /// Loaded once when the handle is created; it stays null if subtypes are hidden at that
        /// time.
        /// </summary>
        private List<Subtype> _subtypes;
        /// <summary>
        /// True only while UpdateView writes the editors; every editor handler ignores changes
        /// then.
        /// </summary>
        private bool _updating;
        private bool _hideDeleteButton;
        private bool _hidePrintButton;
        private bool _hideRefreshButton;
        private bool _hideSerieAndNumberSpecialDocument;
        private bool _hideSubtype;
        private bool _showSmallDeleteButton;
        private bool _showSmallPrintButton;
        private string _label;
        /// <summary>
        /// Lower bound for the caption width, never an upper one.
        /// </summary>
        private int _labelWidth;

        public IssuedSpecialDocumentControl()
        {
            InitializeComponent();
            // Пустая модель записывается в источник как null, а не DBNull.
            DataBindings.CollectionChanged += (s, e) =>
            {
                var binding = e.Element as Binding;
                if (binding != null && e.Action == CollectionChangeAction.Add)
                {
                    binding.DataSourceNullValue = null;
                }
            };
            // With no model the editors are empty, and the checkbox and delete button are
            // disabled.
            UpdateView();
        }

        public event EventHandler ViewModelChanged;

        public SpecialDocumentViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (ReferenceEquals(_viewModel, value))
                {
                    return;
                }
                // Detaches from the old model so its changes no longer redraw this control.
                if (_viewModel != null)
                {
                    _viewModel.PropertyChanged -= ViewModel_PropertyChanged;
                }
                _viewModel = value;
                if (_viewModel != null)
                {
                    _viewModel.PropertyChanged += ViewModel_PropertyChanged;
                }
                UpdateView();
                EventHandler handler = ViewModelChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Подпись слева; пусто - подписью служит отметка "Выдан бланк".
        /// </summary>
        public string Label
        {
            get { return _label; }
            set
            {
                _label = value;
                UpdateView();
            }
        }

        /// <summary>
        /// Ширина подписи; подпись не обрезается, 0 - по тексту.
        /// </summary>
        public int LabelWidth
        {
            get { return _labelWidth; }
            set
            {
                // Example: with 0 and text preferring 60 pixels the caption is 60 wide; with 100
                // it is 100; with 40 it is still 60.
                _labelWidth = value;
                UpdateView();
            }
        }

        public bool HideDeleteButton
        {
            get { return _hideDeleteButton; }
            set
            {
                _hideDeleteButton = value;
                UpdateView();
            }
        }

        /// <summary>
        /// Печать бланка здесь не выполняется: кнопка печати лишь показывается или скрывается.
        /// </summary>
        public bool HidePrintButton
        {
            get { return _hidePrintButton; }
            set
            {
                _hidePrintButton = value;
                UpdateView();
            }
        }

        /// <summary>
        /// Кнопка обновления лишь показывается или скрывается: своей работы у неё здесь нет.
        /// </summary>
        public bool HideRefreshButton
        {
            get { return _hideRefreshButton; }
            set
            {
                _hideRefreshButton = value;
                UpdateView();
            }
        }

        public bool HideSerieAndNumberSpecialDocument
        {
            get { return _hideSerieAndNumberSpecialDocument; }
            set
            {
                _hideSerieAndNumberSpecialDocument = value;
                UpdateView();
            }
        }

        public bool HideSubtype
        {
            get { return _hideSubtype; }
            set
            {
                _hideSubtype = value;
                UpdateView();
            }
        }

        public bool ShowSmallDeleteButton
        {
            get { return _showSmallDeleteButton; }
            set
            {
                _showSmallDeleteButton = value;
                UpdateView();
            }
        }

        public bool ShowSmallPrintButton
        {
            get { return _showSmallPrintButton; }
            set
            {
                _showSmallPrintButton = value;
                UpdateView();
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Checked only here: if HideSubtype is cleared after the handle exists, the lookup
            // stays without data until a handle is created again.
            if (!_hideSubtype && _subtypes == null)
            {
                using (var context = new UnitOfWork(false))
                {
                    // ToList runs inside the using block, so the list is fully read before the
                    // context is disposed.
                    _subtypes = context.DbSet<Subtype>().OrderBy(x => x.Name).ToList();
                }
                leSubtype.Properties.DataSource = _subtypes;
                // Redraws so the model's subtype can now be matched in the loaded list.
                UpdateView();
            }
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The model stays subscribed after disposal, so its later changes must not touch
            // disposed child controls.
            if (!IsDisposed)
            {
                UpdateView();
            }
        }

        private void chkHasSpecialDocument_CheckedChanged(object sender, EventArgs e)
        {
            if (!_updating && _viewModel != null)
            {
                _viewModel.HasSpecialDocument = chkHasSpecialDocument.Checked;
            }
        }

        private void teSerie_EditValueChanged(object sender, EventArgs e)
        {
            var serie = teSerie.EditValue as string;
            // Skipping equal values avoids reassigning Serie when nothing changed.
            if (_updating || _viewModel == null || serie == _viewModel.Serie)
            {
                return;
            }
            // Серия заменяет партию бланка, подвид переносится в новую.
            var subtype = _viewModel.Subtype;
            _viewModel.Serie = serie;
            // A null subtype is not reapplied, so the model keeps whatever subtype the new serie
            // leaves.
            if (subtype != null)
            {
                _viewModel.Subtype = subtype;
            }
        }

        private void teNumber_EditValueChanged(object sender, EventArgs e)
        {
            // The cast yields null when the editor holds no int, which clears the model's number.
            var number = teNumber.EditValue as int?;
            if (!_updating && _viewModel != null && number != _viewModel.Number)
            {
                _viewModel.Number = number;
            }
        }

        private void leSubtype_EditValueChanged(object sender, EventArgs e)
        {
            if (!_updating && _viewModel != null)
            {
                // An empty lookup, or a value that is not a Subtype, sets the model's subtype to
                // null.
                _viewModel.Subtype = leSubtype.EditValue as Subtype;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (_viewModel == null)
            {
                return;
            }
            // Серия и номер стираются только у нового бланка: записанный бланк остаётся в учёте как был.
            if (_viewModel.SpecialDocument != null && _viewModel.SpecialDocument.Id == 0)
            {
                _viewModel.Serie = null;
                _viewModel.Number = null;
            }
            // Unchecking happens in every case; UpdateView then clears and locks the editors.
            _viewModel.HasSpecialDocument = false;
        }

        /// <summary>
        /// Показывает модель и применяет настройки элемента.
        /// </summary>
        private void UpdateView()
        {
            bool hasLabel = !string.IsNullOrEmpty(_label);
            lblCaption.Visible = hasLabel;
            lblCaption.Text = _label;
            lblCaption.Width = Math.Max(_labelWidth, lblCaption.PreferredWidth);
            chkHasSpecialDocument.Text = hasLabel ? string.Empty : "Выдан бланк";
            // Example: a model with WithoutNumber hides serie, number and subtype even when
            // HideSerieAndNumberSpecialDocument is false; with no model they stay visible.
            bool hasNumber = !_hideSerieAndNumberSpecialDocument && (_viewModel == null || !_viewModel.WithoutNumber);
            lblSerie.Visible = teSerie.Visible = lblNumber.Visible = teNumber.Visible = hasNumber;
            lblSubtype.Visible = leSubtype.Visible = hasNumber && !_hideSubtype;
            btnDelete.Visible = !_hideDeleteButton;
            btnDelete.Text = _showSmallDeleteButton ? "×" : "Удалить";
            // Small mode narrows the button from 75 to 23 pixels.
            btnDelete.Width = _showSmallDeleteButton ? 23 : 75;
            btnPrint.Visible = !_hidePrintButton;
            btnPrint.Text = _showSmallPrintButton ? "П" : "Печать";
            btnPrint.Width = _showSmallPrintButton ? 23 : 75;
            btnRefresh.Visible = !_hideRefreshButton;

            bool editable = _viewModel != null && !_viewModel.IsReadOnly;
            bool issued = _viewModel != null && _viewModel.HasSpecialDocument;
            chkHasSpecialDocument.Enabled = editable;
            // Editors can be edited only when the model is writable and a blank is issued.
            teSerie.Properties.ReadOnly = teNumber.Properties.ReadOnly = leSubtype.Properties.ReadOnly = !(editable && issued);
            btnDelete.Enabled = editable && issued;
            _updating = true;
            // The finally block resets _updating even if setting an EditValue throws; otherwise
            // every later user edit would be ignored.
            try
            {
                chkHasSpecialDocument.Checked = issued;
                // When no blank is issued the editors are blank, whatever serie and number the
                // model still holds.
                teSerie.EditValue = issued ? _viewModel.Serie : null;
                teNumber.EditValue = issued ? _viewModel.Number : null;
                leSubtype.EditValue = issued ? FindSubtype(_viewModel.Subtype) : null;
            }
            finally
            {
                _updating = false;
            }
        }

        /// <summary>
        /// Строка списка подвидов, соответствующая подвиду бланка.
        /// </summary>
        private Subtype FindSubtype(Subtype subtype)
        {
            // Matching by Id returns the list's own instance, so the lookup can match it; with a
            // subtype whose Id is 5 it returns the list entry with Id 5, or null if the list is
            // not loaded or lacks it.
            return subtype == null || _subtypes == null ? null : _subtypes.FirstOrDefault(x => x.Id == subtype.Id);
        }
    }
}
