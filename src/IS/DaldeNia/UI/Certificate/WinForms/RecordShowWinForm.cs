/*
 * A read-only card that shows chosen properties of a record of type T. The constructor adds one
 * caption and one read-only editor per field, each bound by property name to modelBindingSource.
 * When the base form calls CreateEditViewModel, a RecordShowViewModel wraps the record, its Model
 * becomes the binding source, and the editors then show the values. The same view model drives the
 * button bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Карточка просмотра записи другого модуля: подписи и значения заданных полей (редактор "te" + имя свойства).
    /// </summary>
    public partial class RecordShowWinForm<T, TDAO> : AbstractEditWinForm<T>
        where T : DomainObject, new()
        where TDAO : AbstractDAO<T>
    {
        public RecordShowWinForm(string title, params (string Caption, string Property)[] fields)
        {
            InitializeComponent();
            Text = title;
            foreach (var field in fields)
            {
                // GetProperty returns null for an unknown name, and reading PropertyType then
                // throws, so every Property must name a public property of T.
                var type = typeof(T).GetProperty(field.Property).PropertyType;
                // DateTime and DateTime? properties get a DateEdit; every other type gets a
                // TextEdit.
                var editor = type == typeof(DateTime) || type == typeof(DateTime?) ? new DateEdit() : new TextEdit();
                editor.Name = "te" + field.Property;
                editor.Dock = DockStyle.Fill;
                editor.Properties.ReadOnly = true;
                // Passing true enables formatting, so the binding converts between the property's
                // type and the editor's EditValue.
                editor.DataBindings.Add(new Binding("EditValue", modelBindingSource, field.Property, true));
                // Adding the caption and then the editor fills both columns of one row, so this
                // order keeps each label beside its value.
                tlpFields.Controls.Add(new LabelControl { Text = field.Caption, AutoSize = true, Anchor = AnchorStyles.Left });
                tlpFields.Controls.Add(editor);
            }
            // The height fits every field row plus the button bar; for example, rows needing 120
            // px plus a 37 px bar give a client height of 157.
            ClientSize = new Size(ClientSize.Width, tlpFields.PreferredSize.Height + editFormButtonsControl1.Height);
        }

        protected override IAbstractEditViewModel<T> CreateEditViewModel(ExecuteType executeType, T item, object[] properties)
        {
            var viewModel = new RecordShowViewModel<T, TDAO>(item, this);
            // Setting the data source here is what makes the editors built in the constructor show
            // this record.
            modelBindingSource.DataSource = viewModel.Model;
            editFormButtonsControl1.ViewModel = viewModel;
            return viewModel;
        }
    }
}
