// Stand-in for DevExpress (not served by any registry here): editors of DevExpress.XtraEditors as thin WinForms controls.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Marks a control that styles editors (the LayoutControl).
    /// </summary>
    public interface IStyleController
    {
    }

    /// <summary>
    /// An editor that a LayoutControl with OptionsView.IsReadOnly makes read-only.
    /// </summary>
    internal interface ILayoutReadOnly
    {
        void SetLayoutReadOnly(bool value);
    }

    public enum ImageLocation
    {
        MiddleLeft,
        MiddleCenter
    }

    /// <summary>
    /// Shared helpers of the editors.
    /// </summary>
    internal static class EditorHelper
    {
        /// <summary>
        /// Lets an empty EditValue reach a nullable or reference property: Mono's Binding writes
        /// DataSourceNullValue (DBNull by default) when the control's value is null.
        /// </summary>
        public static void WatchBindings(Control control)
        {
            control.DataBindings.CollectionChanged += (s, e) =>
            {
                var binding = e.Element as Binding;
                if (binding != null && e.Action == CollectionChangeAction.Add && binding.PropertyName == "EditValue")
                {
                    binding.DataSourceNullValue = null;
                }
            };
        }

        public static object Normalize(object value)
        {
            return value is DBNull ? null : value;
        }

        /// <summary>
        /// Follows the change events of a data source, leaving those of the previous one.
        /// </summary>
        public static void Watch(ref object watched, object source, ListChangedEventHandler listChanged, NotifyCollectionChangedEventHandler collectionChanged)
        {
            if (ReferenceEquals(source, watched))
            {
                return;
            }
            var oldList = watched as IBindingList;
            if (oldList != null)
            {
                oldList.ListChanged -= listChanged;
            }
            var oldCollection = watched as INotifyCollectionChanged;
            if (oldCollection != null)
            {
                oldCollection.CollectionChanged -= collectionChanged;
            }
            watched = source;
            var list = source as IBindingList;
            if (list != null)
            {
                list.ListChanged += listChanged;
            }
            var collection = source as INotifyCollectionChanged;
            if (collection != null)
            {
                collection.CollectionChanged += collectionChanged;
            }
        }
    }

    /// <summary>
    /// Single-line text editor. EditValue holds the value (null when the text is empty); typing
    /// raises TextChanged and then EditValueChanged.
    /// </summary>
    public class TextEdit : TextBox, ILayoutReadOnly
    {
        private readonly RepositoryItemTextEdit _properties;
        private object _editValue;
        private bool _layoutReadOnly;
        private bool _updating;

        public TextEdit()
        {
            _properties = CreateProperties();
            _properties.Changed += (s, e) => ApplyProperties();
            EditorHelper.WatchBindings(this);
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties
        {
            get { return _properties; }
        }

        /// <summary>
        /// Kept but not applied in this stub, here and on the other editors, unlike DevExpress,
        /// where the style controller's appearance and border settings style the editor.
        /// </summary>
        public IStyleController StyleController { get; set; }

        public BarManager MenuManager { get; set; }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                value = EditorHelper.Normalize(value);
                if (Equals(_editValue, value))
                {
                    return;
                }
                _editValue = value;
                SetTextSilently(FormatEditValue(value));
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        void ILayoutReadOnly.SetLayoutReadOnly(bool value)
        {
            _layoutReadOnly = value;
            ApplyProperties();
        }

        protected virtual RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        protected virtual string FormatEditValue(object value)
        {
            return value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Turns the typed text into a value; returning the current EditValue leaves it unchanged.
        /// </summary>
        protected virtual object ParseText(string text)
        {
            return text.Length == 0 ? null : text;
        }

        protected void SetTextSilently(string text)
        {
            _updating = true;
            try
            {
                Text = text;
            }
            finally
            {
                _updating = false;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_updating)
            {
                return;
            }
            object value = ParseText(Text);
            if (!Equals(value, _editValue))
            {
                _editValue = value;
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EventHandler handler = EditValueChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void ApplyProperties()
        {
            ReadOnly = _properties.ReadOnly || _layoutReadOnly;
            CharacterCasing = _properties.CharacterCasing;
        }
    }

    /// <summary>
    /// Multi-line text editor.
    /// </summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>
    /// Date editor: the text is a date as dd.MM.yyyy, EditValue a DateTime or null when empty.
    /// </summary>
    public class DateEdit : TextEdit
    {
        /// <summary>
        /// The formats are fixed whatever the culture or Mask, and there is no calendar pop-up.
        /// DevExpress's DateEdit formats by the current culture's short date pattern or by its mask
        /// settings.
        /// </summary>
        private static readonly string[] DateFormats = { "dd.MM.yyyy", "d.M.yyyy" };

        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemDateEdit();
        }

        protected override string FormatEditValue(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString(DateFormats[0], CultureInfo.InvariantCulture) : base.FormatEditValue(value);
        }

        protected override object ParseText(string text)
        {
            if (text.Trim().Length == 0)
            {
                return null;
            }
            DateTime date;
            // Text that is not a date, or a date before MinValue, keeps the previous EditValue.
            // This stub has no MaxValue, unlike DevExpress, whose RepositoryItemDateEdit checks
            // both bounds.
            if (DateTime.TryParseExact(text.Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) && date >= Properties.MinValue)
            {
                return date;
            }
            return EditValue;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            // Text that is not a date is put back to the value before the binding reads it.
            SetTextSilently(FormatEditValue(EditValue));
            base.OnValidating(e);
        }
    }

    /// <summary>
    /// Check box. EditValue is the bool Checked; EditValueChanged is raised before CheckedChanged,
    /// and both only when the value changes.
    /// </summary>
    public class CheckEdit : CheckBox, ILayoutReadOnly
    {
        private readonly RepositoryItemCheckEdit _properties = new RepositoryItemCheckEdit();
        private string _caption = string.Empty;
        private bool _layoutReadOnly;

        public CheckEdit()
        {
            _properties.Changed += (s, e) => ApplyProperties();
            EditorHelper.WatchBindings(this);
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemCheckEdit Properties
        {
            get { return _properties; }
        }

        public IStyleController StyleController { get; set; }

        public object EditValue
        {
            get { return Checked; }
            set
            {
                value = EditorHelper.Normalize(value);
                // Any value other than a boolean true unchecks the box. There is no grayed state
                // and no ValueChecked or ValueUnchecked mapping, as DevExpress's CheckEdit has.
                Checked = value is bool && (bool)value;
            }
        }

        void ILayoutReadOnly.SetLayoutReadOnly(bool value)
        {
            _layoutReadOnly = value;
            ApplyProperties();
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            EventHandler handler = EditValueChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
            base.OnCheckedChanged(e);
        }

        private void ApplyProperties()
        {
            if (_properties.Caption != _caption)
            {
                Text = _caption = _properties.Caption;
            }
            AutoCheck = !(_properties.ReadOnly || _layoutReadOnly);
        }
    }

    /// <summary>
    /// Editable combo box over Properties.Items. EditValue is the chosen item or the typed text
    /// (null when empty).
    /// </summary>
    public class ComboBoxEdit : ComboBox, ILayoutReadOnly
    {
        private readonly RepositoryItemComboBox _properties;
        private object _editValue;
        private bool _layoutReadOnly;
        private bool _settingText;
        private bool _updating;

        public ComboBoxEdit()
        {
            _properties = new RepositoryItemComboBox(this);
            _properties.Changed += (s, e) => Sorted = _properties.Sorted;
            EditorHelper.WatchBindings(this);
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemComboBox Properties
        {
            get { return _properties; }
        }

        public IStyleController StyleController { get; set; }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                value = EditorHelper.Normalize(value);
                if (Equals(_editValue, value))
                {
                    return;
                }
                _editValue = value;
                ShowEditValue();
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Text set by the code (a binding) is taken even when the editor is read-only; only the
        /// user's choice in the list is put back.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                _settingText = true;
                try
                {
                    base.Text = value;
                }
                finally
                {
                    _settingText = false;
                }
            }
        }

        private bool IsReadOnly
        {
            get { return _properties.ReadOnly || _layoutReadOnly; }
        }

        void ILayoutReadOnly.SetLayoutReadOnly(bool value)
        {
            _layoutReadOnly = value;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!_updating)
            {
                if (IsReadOnly && !_settingText)
                {
                    ShowEditValue();
                    return;
                }
                object value = SelectedIndex >= 0 && GetItemText(SelectedItem) == Text ? SelectedItem : (Text.Length == 0 ? null : Text);
                if (!Equals(value, _editValue))
                {
                    _editValue = value;
                    base.OnTextChanged(e);
                    OnEditValueChanged(EventArgs.Empty);
                    return;
                }
            }
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = IsReadOnly;
            base.OnKeyPress(e);
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EventHandler handler = EditValueChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void ShowEditValue()
        {
            _updating = true;
            try
            {
                int index = _editValue == null ? -1 : Items.IndexOf(_editValue);
                if (index >= 0)
                {
                    SelectedIndex = index;
                }
                else
                {
                    SelectedIndex = -1;
                    Text = _editValue == null ? string.Empty : Convert.ToString(_editValue, CultureInfo.CurrentCulture);
                }
            }
            finally
            {
                _updating = false;
            }
        }
    }

    /// <summary>
    /// Drop-down list over Properties.DataSource (a BindingSource, list or other enumerable).
    /// Rows show DisplayMember; EditValue is the row's ValueMember, or the row itself when
    /// ValueMember is empty. Text is the display text of the chosen row.
    /// </summary>
    public class LookUpEdit : ComboBox, ILayoutReadOnly
    {
        private readonly RepositoryItemLookUpEdit _properties;
        private object _editValue;
        private bool _layoutReadOnly;
        private bool _updating;
        private object _watched;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            _properties = new RepositoryItemLookUpEdit();
            _properties.Changed += (s, e) => RefreshRows();
            EditorHelper.WatchBindings(this);
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemLookUpEdit Properties
        {
            get { return _properties; }
        }

        public IStyleController StyleController { get; set; }

        public BarManager MenuManager { get; set; }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                value = EditorHelper.Normalize(value);
                if (Equals(_editValue, value))
                {
                    return;
                }
                _editValue = value;
                SelectEditValue();
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        public override string Text
        {
            get
            {
                var row = SelectedItem as LookUpRow;
                return row != null ? row.Text : string.Empty;
            }
            set
            {
                base.Text = value;
            }
        }

        private bool IsReadOnly
        {
            get { return _properties.ReadOnly || _layoutReadOnly; }
        }

        void ILayoutReadOnly.SetLayoutReadOnly(bool value)
        {
            _layoutReadOnly = value;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_updating)
            {
                return;
            }
            if (IsReadOnly)
            {
                SelectEditValue();
                return;
            }
            var row = SelectedItem as LookUpRow;
            object value = row == null ? null : GetValue(row.Row, _properties.ValueMember);
            if (!Equals(value, _editValue))
            {
                _editValue = value;
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The Delete key clears the value, as the editor's Delete button does.
            if (e.KeyCode == Keys.Delete && !IsReadOnly)
            {
                EditValue = null;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EventHandler handler = EditValueChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private static object GetValue(object row, string member)
        {
            if (string.IsNullOrEmpty(member) || row == null)
            {
                return row;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property == null ? null : property.GetValue(row);
        }

        private void RefreshRows()
        {
            Watch(_properties.DataSource);
            _updating = true;
            try
            {
                Items.Clear();
                IEnumerable rows = _properties.DataSource is IListSource
                    ? ((IListSource)_properties.DataSource).GetList()
                    : _properties.DataSource as IEnumerable;
                if (rows != null)
                {
                    foreach (object row in rows)
                    {
                        object text = GetValue(row, _properties.DisplayMember);
                        Items.Add(new LookUpRow(row, text == null ? string.Empty : Convert.ToString(text, CultureInfo.CurrentCulture)));
                    }
                }
            }
            finally
            {
                _updating = false;
            }
            SelectEditValue();
        }

        private void SelectEditValue()
        {
            _updating = true;
            try
            {
                int index = -1;
                for (int i = 0; i < Items.Count && _editValue != null; i++)
                {
                    if (Equals(GetValue(((LookUpRow)Items[i]).Row, _properties.ValueMember), _editValue))
                    {
                        index = i;
                        break;
                    }
                }
                SelectedIndex = index;
            }
            finally
            {
                _updating = false;
            }
        }

        private void Watch(object source)
        {
            EditorHelper.Watch(ref _watched, source, OnSourceListChanged, OnSourceCollectionChanged);
        }

        private void OnSourceListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshRows();
        }

        private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RefreshRows();
        }

        private sealed class LookUpRow
        {
            public LookUpRow(object row, string text)
            {
                Row = row;
                Text = text;
            }

            public object Row { get; private set; }

            public string Text { get; private set; }

            public override string ToString()
            {
                return Text;
            }
        }
    }

    public class LabelControl : Label
    {
        public IStyleController StyleController { get; set; }
    }

    /// <summary>
    /// Push button; Appearance.ForeColor and ImageLocation are applied when the handle is created.
    /// </summary>
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }

        public ImageLocation ImageLocation { get; set; }

        public IStyleController StyleController { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Appearance and ImageLocation are read only once, so changes made after the handle
            // exists don't show. DevExpress repaints the button when they change.
            if (Appearance.Options.UseForeColor)
            {
                ForeColor = Appearance.ForeColor;
            }
            if (ImageLocation == ImageLocation.MiddleLeft)
            {
                ImageAlign = ContentAlignment.MiddleLeft;
                TextImageRelation = TextImageRelation.ImageBeforeText;
            }
            else
            {
                ImageAlign = ContentAlignment.MiddleCenter;
            }
        }
    }

    /// <summary>
    /// Button that opens its DropDownControl (a PopupMenu) under itself when clicked.
    /// </summary>
    public class DropDownButton : SimpleButton
    {
        public PopupMenu DropDownControl { get; set; }

        /// <summary>
        /// Kept but not drawn in this stub, unlike DevExpress, which draws a separate arrow part
        /// when it is true.
        /// </summary>
        public bool ShowArrowButton { get; set; }

        /// <summary>
        /// Any click opens the menu here. In DevExpress, unless ActAsDropDown is set, a click on
        /// the main part only raises Click and the arrow part opens the menu.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DropDownControl != null)
            {
                DropDownControl.ShowUnder(this);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;

    /// <summary>
    /// Settings of an editor (its Properties); the designer brackets them with BeginInit/EndInit.
    /// </summary>
    public class RepositoryItem : ISupportInitialize
    {
        private bool _readOnly;

        internal event EventHandler Changed;

        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                OnChanged();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected void OnChanged()
        {
            EventHandler handler = Changed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = string.Empty;

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                OnChanged();
            }
        }

        public bool FullFocusRect { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private CharacterCasing _characterCasing;

        public RepositoryItemTextEdit()
        {
            AllowFocused = true;
            Mask = new MaskProperties();
        }

        /// <summary>
        /// Kept but not applied in this stub, unlike DevExpress, where false keeps the editor from
        /// taking focus.
        /// </summary>
        public bool AllowFocused { get; set; }

        public MaskProperties Mask { get; private set; }

        public CharacterCasing CharacterCasing
        {
            get { return _characterCasing; }
            set
            {
                _characterCasing = value;
                OnChanged();
            }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            AllowNullInput = DefaultBoolean.False;
        }

        /// <summary>
        /// Kept but never drawn in this stub. DevExpress shows each EditorButton beside the text,
        /// such as the Combo arrow or the Delete button.
        /// </summary>
        public EditorButtonCollection Buttons { get; private set; }

        public DefaultBoolean AllowNullInput { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit()
        {
            MinValue = DateTime.MinValue;
            VistaTimeProperties = new RepositoryItemButtonEdit();
        }

        public DateTime MinValue { get; set; }

        public RepositoryItemButtonEdit VistaTimeProperties { get; private set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ComboBox _owner;
        private bool _sorted;

        internal RepositoryItemComboBox(ComboBox owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Here Items is the owning ComboBox's own list, unlike DevExpress, where the repository
        /// item holds a ComboBoxItemCollection of its own.
        /// </summary>
        public ComboBox.ObjectCollection Items
        {
            get { return _owner.Items; }
        }

        public bool Sorted
        {
            get { return _sorted; }
            set
            {
                _sorted = value;
                OnChanged();
            }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object _dataSource;
        private string _displayMember;
        private string _valueMember;

        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
            NullText = string.Empty;
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                OnChanged();
            }
        }

        public string DisplayMember
        {
            get { return _displayMember; }
            set
            {
                _displayMember = value;
                OnChanged();
            }
        }

        public string ValueMember
        {
            get { return _valueMember; }
            set
            {
                _valueMember = value;
                OnChanged();
            }
        }

        /// <summary>
        /// Not shown when EditValue is null in this stub, unlike DevExpress, which displays
        /// NullText in the empty editor.
        /// </summary>
        public string NullText { get; set; }

        /// <summary>
        /// ShowHeader and Columns are kept but not used, and rows show only DisplayMember in a
        /// plain list. DevExpress's pop-up shows these columns, with a header when ShowHeader is
        /// true.
        /// </summary>
        public bool ShowHeader { get; set; }

        public LookUpColumnInfoCollection Columns { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    using System.Collections.ObjectModel;

    public enum ButtonPredefines
    {
        Combo,
        Delete
    }

    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; private set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
            {
                Add(button);
            }
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        /// <summary>
        /// Width, format type, format string, visibility and alignment are dropped in this stub,
        /// unlike DevExpress, which applies them to the column in the pop-up.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption)
        {
        }

        public string FieldName { get; private set; }

        public string Caption { get; private set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (LookUpColumnInfo column in columns)
            {
                Add(column);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        DateTimeAdvancingCaret,
        Numeric,
        RegEx
    }

    /// <summary>
    /// Input mask settings; kept, not enforced.
    /// </summary>
    public class MaskProperties
    {
        public string EditMask { get; set; }

        public MaskType MaskType { get; set; }

        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>
    /// Placeholder: the project only imports this namespace.
    /// </summary>
    public static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>
    /// Placeholder: the project only imports this namespace.
    /// </summary>
    public static class NamespaceMarker
    {
    }
}
