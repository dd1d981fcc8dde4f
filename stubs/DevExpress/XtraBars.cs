// Stand-in for DevExpress (not served by any registry here): DevExpress.XtraBars, bars and menus as ToolStrips.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// In this stub the event args carry only the item, unlike DevExpress, whose ItemClickEventArgs
    /// also give the clicked Link.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    /// <summary>
    /// This stub has two values, unlike DevExpress, which also has OnlyInCustomizing and
    /// OnlyInRuntime.
    /// </summary>
    public enum BarItemVisibility
    {
        Always,
        Never
    }

    /// <summary>
    /// This stub has only Top, unlike DevExpress, which also has None, Left, Right, Bottom and
    /// Standalone.
    /// </summary>
    public enum BarDockStyle
    {
        Top
    }

    /// <summary>
    /// Owns the bars of a form. Once Form is set, each Bar becomes a ToolStrip in the top
    /// BarDockControl (or straight on the Form when there is none); bars added later are placed
    /// at once.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        private Control _form;

        public BarManager()
        {
            Bars = new BarCollection(this);
            Items = new BarItemCollection();
            DockControls = new BarDockControlCollection(this);
        }

        public BarManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public BarCollection Bars { get; private set; }

        public BarItemCollection Items { get; private set; }

        public BarDockControlCollection DockControls { get; private set; }

        public int MaxItemId { get; set; }

        public Control Form
        {
            get { return _form; }
            set
            {
                _form = value;
                PlaceBars();
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            PlaceBars();
        }

        /// <summary>
        /// Every bar goes as a ToolStrip into the first top BarDockControl, whatever its DockStyle,
        /// DockRow, DockCol or FloatLocation. DevExpress instead docks each bar at the side, row
        /// and column it names, or floats it.
        /// </summary>
        internal void PlaceBars()
        {
            if (_form == null)
            {
                return;
            }
            Control host = _form;
            foreach (BarDockControl dock in DockControls)
            {
                if (dock.Dock == DockStyle.Top)
                {
                    host = dock;
                    break;
                }
            }
            foreach (Bar bar in Bars)
            {
                bar.PlaceIn(host);
            }
            var topDock = host as BarDockControl;
            if (topDock != null)
            {
                int height = 0;
                foreach (Control strip in topDock.Controls)
                {
                    height += strip.Height;
                }
                topDock.Height = height;
            }
        }
    }

    public class BarDockControl : Panel
    {
    }

    public class BarOptions
    {
        public bool AllowRename { get; set; }
    }

    /// <summary>
    /// A toolbar: shown as a ToolStrip holding its LinksPersistInfo items.
    /// </summary>
    public class Bar
    {
        private ToolStrip _strip;

        public Bar()
        {
            OptionsBar = new BarOptions();
            LinksPersistInfo = new LinkPersistInfoCollection(Rebuild);
        }

        public string BarName { get; set; }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle { get; set; }

        public Point FloatLocation { get; set; }

        public BarOptions OptionsBar { get; private set; }

        public string Text { get; set; }

        /// <summary>
        /// The items of the bar, in order; changes after the bar is shown rebuild its ToolStrip.
        /// </summary>
        public LinkPersistInfoCollection LinksPersistInfo { get; private set; }

        internal void PlaceIn(Control host)
        {
            if (_strip == null)
            {
                _strip = new ToolStrip { Dock = System.Windows.Forms.DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Text = Text };
                Rebuild();
            }
            if (_strip.Parent != host)
            {
                host.Controls.Add(_strip);
            }
        }

        private void Rebuild()
        {
            if (_strip == null)
            {
                return;
            }
            LinksPersistInfo.Fill(_strip.Items, false);
        }
    }

    public class BarCollection : Collection<Bar>
    {
        private readonly BarManager _manager;

        internal BarCollection(BarManager manager)
        {
            _manager = manager;
        }

        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars)
            {
                Items.Add(bar);
            }
            _manager.PlaceBars();
        }

        protected override void InsertItem(int index, Bar item)
        {
            base.InsertItem(index, item);
            _manager.PlaceBars();
        }
    }

    public class BarItemCollection : Collection<BarItem>
    {
        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
            {
                Add(item);
            }
        }
    }

    public class BarDockControlCollection : Collection<BarDockControl>
    {
        private readonly BarManager _manager;

        internal BarDockControlCollection(BarManager manager)
        {
            _manager = manager;
        }

        protected override void InsertItem(int index, BarDockControl item)
        {
            base.InsertItem(index, item);
            _manager.PlaceBars();
        }
    }

    /// <summary>
    /// A command of a bar or menu. Each place that shows it gets its own ToolStripItem, which
    /// follows Caption, Enabled and Visibility and raises ItemClick when clicked.
    /// </summary>
    public abstract class BarItem
    {
        private readonly List<ToolStripItem> _views = new List<ToolStripItem>();
        private string _caption;
        private bool _enabled = true;
        private BarItemVisibility _visibility;

        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                UpdateViews();
            }
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public int Id { get; set; }

        public string Name { get; set; }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                UpdateViews();
            }
        }

        public BarItemVisibility Visibility
        {
            get { return _visibility; }
            set
            {
                _visibility = value;
                UpdateViews();
            }
        }

        internal ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem view = CreateToolStripItem(inMenu);
            view.Name = Name;
            view.Click += (s, e) => OnItemClick();
            view.Disposed += (s, e) => _views.Remove(view);
            _views.Add(view);
            UpdateView(view);
            return view;
        }

        internal abstract ToolStripItem CreateToolStripItem(bool inMenu);

        private void OnItemClick()
        {
            ItemClickEventHandler handler = ItemClick;
            if (handler != null)
            {
                handler(this, new ItemClickEventArgs(this));
            }
        }

        private void UpdateViews()
        {
            foreach (ToolStripItem view in _views)
            {
                UpdateView(view);
            }
        }

        private void UpdateView(ToolStripItem view)
        {
            view.Text = _caption;
            view.Enabled = _enabled;
            view.Visible = _visibility != BarItemVisibility.Never;
            // A BackColor set on Appearance reaches the views only when a view is made or when
            // Caption, Enabled or Visibility next changes. DevExpress repaints the item as soon as
            // its appearance changes.
            if (!Appearance.BackColor.IsEmpty)
            {
                view.BackColor = Appearance.BackColor;
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        internal override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
        }
    }

    /// <summary>
    /// A sub-menu whose entries are its LinksPersistInfo items.
    /// </summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo = new LinkPersistInfoCollection(null);
        }

        public LinkPersistInfoCollection LinksPersistInfo { get; private set; }

        internal override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            LinksPersistInfo.Fill(view.DropDownItems, true);
            return view;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        internal BarItem Item { get; private set; }
    }

    public class LinkPersistInfoCollection : Collection<LinkPersistInfo>
    {
        private readonly Action _changed;

        internal LinkPersistInfoCollection(Action changed)
        {
            _changed = changed;
        }

        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (LinkPersistInfo link in links)
            {
                Items.Add(link);
            }
            OnChanged();
        }

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        /// <summary>
        /// Replaces the entries of a ToolStrip or menu with fresh views of the linked items.
        /// </summary>
        internal void Fill(ToolStripItemCollection target, bool inMenu)
        {
            var old = new List<ToolStripItem>();
            foreach (ToolStripItem view in target)
            {
                old.Add(view);
            }
            target.Clear();
            foreach (ToolStripItem view in old)
            {
                view.Dispose();
            }
            foreach (LinkPersistInfo link in this)
            {
                target.Add(link.Item.CreateView(inMenu));
            }
        }

        private void OnChanged()
        {
            if (_changed != null)
            {
                _changed();
            }
        }
    }

    /// <summary>
    /// A pop-up menu of LinksPersistInfo items, shown as a ContextMenuStrip (built afresh each time).
    /// </summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip _menu;

        public PopupMenu()
        {
            LinksPersistInfo = new LinkPersistInfoCollection(null);
        }

        public PopupMenu(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public LinkPersistInfoCollection LinksPersistInfo { get; private set; }

        /// <summary>
        /// Kept but not used to show the menu in this stub, unlike DevExpress, where the PopupMenu
        /// is displayed through its Manager.
        /// </summary>
        public BarManager Manager { get; set; }

        public string Name { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        internal void ShowUnder(Control control)
        {
            if (_menu == null)
            {
                _menu = new ContextMenuStrip();
            }
            LinksPersistInfo.Fill(_menu.Items, true);
            _menu.Show(control, new Point(0, control.Height));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _menu != null)
            {
                _menu.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
