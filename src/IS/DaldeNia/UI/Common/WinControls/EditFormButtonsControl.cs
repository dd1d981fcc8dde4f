using System;
using System.Windows;
using System.Windows.Forms;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Кнопки карточки: сохранить запись модели представления и закрыть, или закрыть без сохранения.
    /// </summary>
    public partial class EditFormButtonsControl : UserControl
    {
        private IAbstractEditViewModel _viewModel;

        public EditFormButtonsControl()
        {
            InitializeComponent();
        }

        public IAbstractEditViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                btnSave.Visible = value != null && !value.IsReadOnly;
            }
        }

        /// <summary>
        /// Источник привязки модели представления: перед сохранением в неё записываются правки.
        /// </summary>
        public BindingSource ViewModelBindingSource { get; set; }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var form = FindForm();
            WriteBindings(form);
            if (ViewModelBindingSource != null)
            {
                ViewModelBindingSource.EndEdit();
            }
            try
            {
                if (!_viewModel.Save())
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MdiManager.ShowMessage(form, ex.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            form.DialogResult = DialogResult.OK;
            form.Close();
        }

        /// <summary>
        /// Записывает в источники правки всех полей формы, в том числе на невидимых вкладках.
        /// </summary>
        private static void WriteBindings(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    // Источник без записи (например, другого вида операции) не привязан.
                    var manager = binding.BindingManagerBase;
                    if (binding.IsBinding && manager != null && manager.Count > 0 && binding.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation)
                    {
                        binding.WriteValue();
                    }
                }
                WriteBindings(control);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }
    }
}
