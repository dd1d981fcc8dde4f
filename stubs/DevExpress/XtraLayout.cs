// Stand-in for DevExpress (not served by any registry here): DevExpress.XtraLayout, a panel that places its items' controls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    using Padding = DevExpress.XtraLayout.Utils.Padding;

    public enum SizeConstraintsType
    {
        Custom
    }

    public enum TextAlignModeItem
    {
        AutoSize,
        CustomSize
    }

    /// <summary>
    /// Places the controls of its Root group's items at the items' Location and Size (relative to
    /// their group), with each item's caption as a Label beside or above the control, and draws a
    /// frame with a caption label for each bordered group. Hidden items and groups hide their
    /// controls. The item controls stay ordinary child controls.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private LayoutControlGroup _root;
        private bool _initializing;
        private bool _arranging;

        public LayoutControl()
        {
            AutoScroll = true;
            OptionsView = new LayoutOptionsView(this);
            OptionsCustomizationForm = new LayoutOptionsCustomizationForm();
        }

        public LayoutControlGroup Root
        {
            get { return _root; }
            set
            {
                _root = value;
                if (value != null)
                {
                    value.OwnerControl = this;
                    BindItems();
                }
                PerformLayout();
            }
        }

        public LayoutOptionsView OptionsView { get; private set; }

        public LayoutOptionsCustomizationForm OptionsCustomizationForm { get; private set; }

        void ISupportInitialize.BeginInit()
        {
            _initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            _initializing = false;
            BindItems();
            PerformLayout();
        }

        internal void ApplyReadOnly()
        {
            foreach (Control control in Controls)
            {
                ApplyReadOnly(control);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            ApplyReadOnly(e.Control);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (_initializing || _arranging || _root == null)
            {
                return;
            }
            _arranging = true;
            try
            {
                AutoScrollMinSize = _root.Size;
                _root.Arrange(this, AutoScrollPosition, true);
            }
            finally
            {
                _arranging = false;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_root != null)
            {
                _root.PaintFrames(e.Graphics);
            }
        }

        /// <summary>
        /// Binds the items' DataBindings once this control can give them a BindingContext.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            BindItems();
        }

        private void BindItems()
        {
            if (_root != null && !_initializing && BindingContext != null)
            {
                _root.BindDataBindings();
            }
        }

        private void ApplyReadOnly(Control control)
        {
            var editor = control as ILayoutReadOnly;
            if (editor != null)
            {
                editor.SetLayoutReadOnly(OptionsView.IsReadOnly == DefaultBoolean.True);
            }
        }
    }

    public class LayoutOptionsView
    {
        private readonly LayoutControl _owner;
        private DefaultBoolean _isReadOnly = DefaultBoolean.False;

        internal LayoutOptionsView(LayoutControl owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// True makes every editor in the layout read-only, whatever its own Properties.ReadOnly.
        /// </summary>
        public DefaultBoolean IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                _isReadOnly = value;
                _owner.ApplyReadOnly();
            }
        }
    }

    public class LayoutOptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>
    /// Item of a layout. Bindable: DataBindings work once the item's LayoutControl has a
    /// BindingContext; they only push values to the item (DataSourceUpdateMode.Never).
    /// </summary>
    public abstract class BaseLayoutItem : Component, IBindableComponent, ISupportInitialize
    {
        private ControlBindingsCollection _dataBindings;
        private BindingContext _bindingContext;
        private Point _location;
        private Size _size;
        private string _text;
        private Size _textSize;
        private bool _textVisible = true;
        private LayoutVisibility _visibility;

        public string CustomizationFormText { get; set; }

        public string Name { get; set; }

        public Point Location
        {
            get { return _location; }
            set
            {
                _location = value;
                Relayout();
            }
        }

        public Size Size
        {
            get { return _size; }
            set
            {
                _size = value;
                Relayout();
            }
        }

        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                Relayout();
            }
        }

        /// <summary>
        /// Room kept for the caption; when empty the caption's measured size is used.
        /// </summary>
        public Size TextSize
        {
            get { return _textSize; }
            set
            {
                _textSize = value;
                Relayout();
            }
        }

        public bool TextVisible
        {
            get { return _textVisible; }
            set
            {
                _textVisible = value;
                Relayout();
            }
        }

        public LayoutVisibility Visibility
        {
            get { return _visibility; }
            set
            {
                _visibility = value;
                Relayout();
            }
        }

        public ControlBindingsCollection DataBindings
        {
            get { return _dataBindings ?? (_dataBindings = new ItemBindingsCollection(this)); }
        }

        public BindingContext BindingContext
        {
            get
            {
                if (_bindingContext != null)
                {
                    return _bindingContext;
                }
                LayoutControl layoutControl = LayoutControl;
                return layoutControl == null ? null : layoutControl.BindingContext;
            }
            set
            {
                _bindingContext = value;
                BindDataBindings();
            }
        }

        internal LayoutControlGroup ParentGroup { get; set; }

        internal LayoutControl OwnerControl { get; set; }

        internal LayoutControl LayoutControl
        {
            get { return ParentGroup != null ? ParentGroup.LayoutControl : OwnerControl; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        /// <summary>
        /// Binds the bindings added before a BindingContext was at hand: adding a binding again is
        /// what makes WinForms (Mono's included) look up its BindingManagerBase.
        /// </summary>
        internal virtual void BindDataBindings()
        {
            if (_dataBindings == null || BindingContext == null)
            {
                return;
            }
            var pending = new List<Binding>();
            foreach (Binding binding in _dataBindings)
            {
                if (binding.BindingManagerBase == null)
                {
                    pending.Add(binding);
                }
            }
            foreach (Binding binding in pending)
            {
                _dataBindings.Remove(binding);
                _dataBindings.Add(binding);
            }
        }

        internal abstract void Arrange(LayoutControl layoutControl, Point origin, bool parentVisible);

        /// <summary>
        /// Each caption here is a real Label, added to the LayoutControl's Controls and sent to the
        /// back. Code that walks Controls will meet these labels next to the item controls.
        /// DevExpress paints captions itself, without child controls.
        /// </summary>
        internal static Label CreateLabel(LayoutControl layoutControl)
        {
            var label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
            layoutControl.Controls.Add(label);
            label.SendToBack();
            return label;
        }

        internal static void SetBounds(Control control, Rectangle bounds)
        {
            if (control.Bounds != bounds)
            {
                control.Bounds = bounds;
            }
        }

        protected void Relayout()
        {
            LayoutControl layoutControl = LayoutControl;
            if (layoutControl != null)
            {
                layoutControl.PerformLayout();
            }
        }

        private sealed class ItemBindingsCollection : ControlBindingsCollection
        {
            public ItemBindingsCollection(IBindableComponent component)
                : base(component)
            {
            }

            protected override void AddCore(Binding dataBinding)
            {
                dataBinding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                base.AddCore(dataBinding);
            }
        }
    }

    /// <summary>
    /// Item holding one control, with its caption (Text) on the left or on top (TextLocation).
    /// </summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private const int ItemPadding = 2;
        private Control _control;
        private Label _label;
        private bool _controlHidden;
        private Locations _textLocation;
        private int _textToControlDistance = 3;

        public Control Control
        {
            get { return _control; }
            set
            {
                _control = value;
                Relayout();
            }
        }

        public Size MaxSize { get; set; }

        public Size MinSize { get; set; }

        public SizeConstraintsType SizeConstraintsType { get; set; }

        public TextAlignModeItem TextAlignMode { get; set; }

        public Locations TextLocation
        {
            get { return _textLocation; }
            set
            {
                _textLocation = value;
                Relayout();
            }
        }

        public int TextToControlDistance
        {
            get { return _textToControlDistance; }
            set
            {
                _textToControlDistance = value;
                Relayout();
            }
        }

        internal override void Arrange(LayoutControl layoutControl, Point origin, bool parentVisible)
        {
            bool visible = parentVisible && Visibility != LayoutVisibility.Never;
            Size size = Size;
            // MaxSize caps the item here whatever SizeConstraintsType holds, and MinSize is never
            // applied, so an item can end up smaller than MinSize. DevExpress applies both limits
            // only when SizeConstraintsType is Custom, and then it also enlarges an item to its
            // MinSize.
            if (MaxSize.Width > 0 && size.Width > MaxSize.Width)
            {
                size.Width = MaxSize.Width;
            }
            if (MaxSize.Height > 0 && size.Height > MaxSize.Height)
            {
                size.Height = MaxSize.Height;
            }
            var inner = new Rectangle(origin.X + Location.X + ItemPadding, origin.Y + Location.Y + ItemPadding, Math.Max(0, size.Width - 2 * ItemPadding), Math.Max(0, size.Height - 2 * ItemPadding));
            Rectangle controlBounds = inner;
            if (TextVisible)
            {
                if (_label == null)
                {
                    _label = CreateLabel(layoutControl);
                }
                _label.Text = Text;
                // A non-empty TextSize is used whatever TextAlignMode holds, because this stub
                // never reads TextAlignMode. In DevExpress, a custom TextSize takes effect only
                // when TextAlignMode is CustomSize.
                Size textSize = TextSize.IsEmpty ? TextRenderer.MeasureText(Text ?? string.Empty, layoutControl.Font) : TextSize;
                if (TextLocation == Locations.Top)
                {
                    // Mono draws no text in a caption lower than its line.
                    int height = Math.Max(textSize.Height, _label.PreferredHeight);
                    SetBounds(_label, new Rectangle(inner.X, inner.Y, inner.Width, height));
                    int offset = height + TextToControlDistance;
                    controlBounds = new Rectangle(inner.X, inner.Y + offset, inner.Width, Math.Max(0, inner.Height - offset));
                }
                else
                {
                    // The designer's text width is Windows' font; a wider one here widens the caption.
                    int width = Math.Max(textSize.Width, _label.PreferredWidth);
                    SetBounds(_label, new Rectangle(inner.X, inner.Y, width, Math.Min(inner.Height, Math.Max(textSize.Height, 20))));
                    int offset = width + TextToControlDistance;
                    controlBounds = new Rectangle(inner.X + offset, inner.Y, Math.Max(0, inner.Width - offset), inner.Height);
                }
                _label.Visible = visible;
            }
            else if (_label != null)
            {
                _label.Visible = false;
            }
            if (_control == null)
            {
                return;
            }
            if (_control.Parent == null)
            {
                layoutControl.Controls.Add(_control);
            }
            SetBounds(_control, controlBounds);
            // Only a control hidden here is shown again, so a control that its own code keeps
            // hidden stays hidden.
            if (!visible && !_controlHidden)
            {
                _control.Visible = false;
                _controlHidden = true;
            }
            else if (visible && _controlHidden)
            {
                _control.Visible = true;
                _controlHidden = false;
            }
        }
    }

    public class EmptySpaceItem : LayoutControlItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }

        public bool AllowHotTrack { get; set; }
    }

    /// <summary>
    /// Group of items. Its items' Locations are relative to the group's inside, which lies within
    /// the frame (when GroupBordersVisible) and the Padding.
    /// </summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        private const int BorderWidth = 3;
        private const int CaptionHeight = 22;
        private Label _caption;
        private Rectangle _frame;
        private bool _shown;
        private bool _groupBordersVisible = true;
        private Padding _padding;

        public LayoutControlGroup()
        {
            Items = new LayoutItemCollection(this);
            EnableIndentsWithoutBorders = DefaultBoolean.False;
            Expanded = true;
        }

        public LayoutItemCollection Items { get; private set; }

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        public bool GroupBordersVisible
        {
            get { return _groupBordersVisible; }
            set
            {
                _groupBordersVisible = value;
                Relayout();
            }
        }

        public Padding Padding
        {
            get { return _padding; }
            set
            {
                _padding = value;
                Relayout();
            }
        }

        /// <summary>
        /// Expanded is only stored, and Arrange never reads it, so a group set to false still
        /// arranges and shows all its items. In DevExpress, a collapsed group hides its contents.
        /// </summary>
        public bool Expanded { get; set; }

        /// <summary>
        /// DefaultLayoutType is only stored and never read by this stub.
        /// </summary>
        public LayoutType DefaultLayoutType { get; set; }

        internal override void BindDataBindings()
        {
            base.BindDataBindings();
            foreach (BaseLayoutItem item in Items)
            {
                item.BindDataBindings();
            }
        }

        internal override void Arrange(LayoutControl layoutControl, Point origin, bool parentVisible)
        {
            _shown = parentVisible && Visibility != LayoutVisibility.Never;
            _frame = new Rectangle(origin.X + Location.X, origin.Y + Location.Y, Size.Width, Size.Height);
            bool captionVisible = GroupBordersVisible && TextVisible;
            if (captionVisible && _caption == null)
            {
                _caption = CreateLabel(layoutControl);
                _caption.AutoSize = true;
                _caption.BringToFront();
            }
            if (_caption != null)
            {
                _caption.Text = Text;
                _caption.Location = new Point(_frame.X + 8, _frame.Y);
                _caption.Visible = captionVisible && _shown;
            }
            var inside = new Point(_frame.X, _frame.Y);
            if (GroupBordersVisible)
            {
                Padding padding = Padding ?? new Padding(9, 9, 9, 9);
                inside.Offset(padding.Left + BorderWidth, padding.Top + (TextVisible ? CaptionHeight : BorderWidth));
            }
            else if (EnableIndentsWithoutBorders == DefaultBoolean.True)
            {
                Padding padding = Padding ?? new Padding(10, 10, 10, 10);
                inside.Offset(padding.Left, padding.Top);
            }
            foreach (BaseLayoutItem item in Items)
            {
                item.Arrange(layoutControl, inside, _shown);
            }
        }

        internal void PaintFrames(Graphics graphics)
        {
            if (!_shown)
            {
                return;
            }
            if (GroupBordersVisible && _frame.Width > 1 && _frame.Height > 8)
            {
                int top = TextVisible ? 7 : 0;
                graphics.DrawRectangle(SystemPens.ControlDark, _frame.X, _frame.Y + top, _frame.Width - 1, _frame.Height - top - 1);
            }
            foreach (BaseLayoutItem item in Items)
            {
                var group = item as LayoutControlGroup;
                if (group != null)
                {
                    group.PaintFrames(graphics);
                }
            }
        }
    }

    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutControlGroup _owner;

        internal LayoutItemCollection(LayoutControlGroup owner)
        {
            _owner = owner;
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.ParentGroup = _owner;
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// Visibility of a layout item. Converts from bool (true = Always), so a Binding of
    /// "Visibility" straight to a bool works.
    /// </summary>
    [TypeConverter(typeof(LayoutVisibilityConverter))]
    public enum LayoutVisibility
    {
        /// <summary>
        /// This stub has only Always and Never. DevExpress also has OnlyInCustomization and
        /// OnlyInRuntime.
        /// </summary>
        Always,
        Never
    }

    public enum LayoutType
    {
        /// <summary>
        /// This stub has only Horizontal. DevExpress also has Vertical.
        /// </summary>
        Horizontal
    }

    public class Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; private set; }

        public int Right { get; private set; }

        public int Top { get; private set; }

        public int Bottom { get; private set; }
    }

    internal class LayoutVisibilityConverter : EnumConverter
    {
        public LayoutVisibilityConverter()
            : base(typeof(LayoutVisibility))
        {
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(bool) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is bool)
            {
                return (bool)value ? LayoutVisibility.Always : LayoutVisibility.Never;
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}
