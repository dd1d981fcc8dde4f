// Stand-in for WPF under Mono: System.Windows.Data.CollectionView, a filtered view with a current item over an IEnumerable source.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Threading;

namespace System.Windows.Data
{
    /// <summary>
    /// Keeps the items that pass the filter in a list that RefreshOverride rebuilds whole, with a
    /// current position that runs from -1 (before the first item) to Count (after the last). Unlike
    /// WPF's CollectionView, it does not implement INotifyPropertyChanged, so nothing reports
    /// changes of Count, CurrentItem or CurrentPosition.
    /// </summary>
    public class CollectionView : DispatcherObject, ICollectionView, IEnumerable, INotifyCollectionChanged
    {
        private readonly IEnumerable _source;
        private List<object> _items;
        private Predicate<object> _filter;
        private CultureInfo _culture;
        private object _currentItem;
        private int _currentPosition = -1;
        private int _deferLevel;
        private bool _refreshPending;

        public CollectionView(IEnumerable collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }

            _source = collection;
            var notifying = collection as INotifyCollectionChanged;
            if (notifying != null)
            {
                notifying.CollectionChanged += OnSourceCollectionChanged;
            }

            _items = BuildItems();
            if (_items.Count > 0)
            {
                _currentItem = _items[0];
                _currentPosition = 0;
            }
        }

        public virtual event CurrentChangingEventHandler CurrentChanging;

        public virtual event EventHandler CurrentChanged;

        protected virtual event NotifyCollectionChangedEventHandler CollectionChanged;

        event NotifyCollectionChangedEventHandler INotifyCollectionChanged.CollectionChanged
        {
            add { CollectionChanged += value; }
            remove { CollectionChanged -= value; }
        }

        public virtual IEnumerable SourceCollection
        {
            get { return _source; }
        }

        public virtual CultureInfo Culture
        {
            get { return _culture; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                if (!Equals(_culture, value))
                {
                    _culture = value;
                    Refresh();
                }
            }
        }

        public virtual bool CanFilter
        {
            get { return true; }
        }

        public virtual Predicate<object> Filter
        {
            get { return _filter; }
            set
            {
                if (!CanFilter)
                {
                    throw new NotSupportedException("This view does not support filtering.");
                }

                _filter = value;
                Refresh();
            }
        }

        public virtual bool CanSort
        {
            get { return false; }
        }

        public virtual SortDescriptionCollection SortDescriptions
        {
            get { return SortDescriptionCollection.Empty; }
        }

        public virtual bool CanGroup
        {
            get { return false; }
        }

        public virtual ObservableCollection<GroupDescription> GroupDescriptions
        {
            get { return null; }
        }

        public virtual ReadOnlyObservableCollection<object> Groups
        {
            get { return null; }
        }

        public virtual int Count
        {
            get { return _items.Count; }
        }

        public virtual bool IsEmpty
        {
            get { return _items.Count == 0; }
        }

        public virtual object CurrentItem
        {
            get { return _currentItem; }
        }

        public virtual int CurrentPosition
        {
            get { return _currentPosition; }
        }

        public virtual bool IsCurrentBeforeFirst
        {
            get { return _currentPosition < 0 || _items.Count == 0; }
        }

        public virtual bool IsCurrentAfterLast
        {
            get { return _items.Count == 0 || _currentPosition >= _items.Count; }
        }

        public virtual object GetItemAt(int index)
        {
            if (index < 0 || index >= _items.Count)
            {
                throw new ArgumentOutOfRangeException("index");
            }

            return _items[index];
        }

        public virtual int IndexOf(object item)
        {
            return _items.IndexOf(item);
        }

        public virtual bool Contains(object item)
        {
            return _items.Contains(item);
        }

        public virtual bool PassesFilter(object item)
        {
            return _filter == null || _filter(item);
        }

        public virtual void Refresh()
        {
            if (_deferLevel > 0)
            {
                _refreshPending = true;
                return;
            }

            RefreshOverride();
        }

        // Until the returned object is disposed, refreshes are postponed and then done once.
        public virtual IDisposable DeferRefresh()
        {
            _deferLevel++;
            return new DeferHelper(this);
        }

        public virtual bool MoveCurrentToFirst()
        {
            return MoveCurrentToPosition(0);
        }

        public virtual bool MoveCurrentToLast()
        {
            return MoveCurrentToPosition(_items.Count - 1);
        }

        public virtual bool MoveCurrentToNext()
        {
            return _currentPosition < _items.Count ? MoveCurrentToPosition(_currentPosition + 1) : false;
        }

        public virtual bool MoveCurrentToPrevious()
        {
            return _currentPosition >= 0 ? MoveCurrentToPosition(_currentPosition - 1) : false;
        }

        // An item that is not in the view leaves the view positioned before its first item.
        public virtual bool MoveCurrentTo(object item)
        {
            if (Equals(item, _currentItem) && _currentPosition >= 0 && _currentPosition < _items.Count)
            {
                return true;
            }

            return MoveCurrentToPosition(_items.IndexOf(item));
        }

        // Position -1 is before the first item and Count is after the last one; an empty view stays at -1.
        public virtual bool MoveCurrentToPosition(int position)
        {
            if (position < -1 || position > _items.Count)
            {
                throw new ArgumentOutOfRangeException("position");
            }

            if (_items.Count == 0)
            {
                position = -1;
            }

            if (position != _currentPosition || !Equals(ItemAtPosition(position), _currentItem))
            {
                var args = new CurrentChangingEventArgs(true);
                OnCurrentChanging(args);
                if (args.Cancel)
                {
                    return IsCurrentInView();
                }

                _currentPosition = position;
                _currentItem = ItemAtPosition(position);
                OnCurrentChanged();
            }

            return IsCurrentInView();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        protected virtual IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        // Rebuilds the view from the source and reports it as reset. The current item is kept when
        // it is still shown; a view positioned before its first item (an empty view too) stays so,
        // one after its last item stays so, and otherwise the first item becomes current.
        protected virtual void RefreshOverride()
        {
            object oldItem = _currentItem;
            bool wasBeforeFirst = _currentPosition < 0;
            bool wasAfterLast = _items.Count > 0 && _currentPosition >= _items.Count;

            OnCurrentChanging(new CurrentChangingEventArgs(false));
            _items = BuildItems();

            int position = _items.IndexOf(oldItem);
            if (_items.Count == 0 || wasBeforeFirst)
            {
                position = -1;
            }
            else if (wasAfterLast)
            {
                position = _items.Count;
            }
            else if (position < 0)
            {
                position = 0;
            }

            _currentPosition = position;
            _currentItem = ItemAtPosition(position);

            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            OnCurrentChanged();
        }

        // Orders the items that passed the filter; the base view keeps the source order.
        internal virtual void SortItems(List<object> items)
        {
        }

        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs args)
        {
            NotifyCollectionChangedEventHandler handler = CollectionChanged;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        protected virtual void OnCurrentChanging(CurrentChangingEventArgs args)
        {
            CurrentChangingEventHandler handler = CurrentChanging;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        protected virtual void OnCurrentChanged()
        {
            EventHandler handler = CurrentChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private List<object> BuildItems()
        {
            var items = new List<object>();
            foreach (object item in _source)
            {
                if (PassesFilter(item))
                {
                    items.Add(item);
                }
            }

            SortItems(items);
            return items;
        }

        private object ItemAtPosition(int position)
        {
            return position >= 0 && position < _items.Count ? _items[position] : null;
        }

        private bool IsCurrentInView()
        {
            return _currentPosition >= 0 && _currentPosition < _items.Count;
        }

        private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Refresh();
        }

        private sealed class DeferHelper : IDisposable
        {
            private CollectionView _view;

            public DeferHelper(CollectionView view)
            {
                _view = view;
            }

            public void Dispose()
            {
                if (_view == null)
                {
                    return;
                }

                CollectionView view = _view;
                _view = null;
                view._deferLevel--;
                if (view._deferLevel == 0 && view._refreshPending)
                {
                    view._refreshPending = false;
                    view.RefreshOverride();
                }
            }
        }
    }
}
