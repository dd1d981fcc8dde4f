// Stand-in for WPF under Mono: System.Windows.Data.ListCollectionView, a filtered view over an IList sorted by SortDescriptions.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace System.Windows.Data
{
    /// <summary>
    /// Adds only sorting to the filtered view: unlike WPF's ListCollectionView, CanGroup stays
    /// false and GroupDescriptions null, and there is no CustomSort and no adding or editing of
    /// items.
    /// </summary>
    public class ListCollectionView : CollectionView
    {
        private readonly SortDescriptionCollection _sortDescriptions = new SortDescriptionCollection();

        public ListCollectionView(IList list)
            : base(list)
        {
            ((INotifyCollectionChanged)_sortDescriptions).CollectionChanged += OnSortDescriptionsChanged;
        }

        public override bool CanSort
        {
            get { return true; }
        }

        // Changing the collection refreshes the view.
        public override SortDescriptionCollection SortDescriptions
        {
            get { return _sortDescriptions; }
        }

        // Stable sort by each description in turn; property paths such as "A.B" are read by reflection.
        internal override void SortItems(List<object> items)
        {
            if (_sortDescriptions.Count == 0 || items.Count < 2)
            {
                return;
            }

            var comparer = new Comparer(Culture ?? CultureInfo.CurrentCulture);
            var keyed = new List<KeyValuePair<int, object>>(items.Count);
            for (int i = 0; i < items.Count; i++)
            {
                keyed.Add(new KeyValuePair<int, object>(i, items[i]));
            }

            keyed.Sort((x, y) =>
            {
                foreach (SortDescription description in _sortDescriptions)
                {
                    int result = comparer.Compare(
                        GetPropertyValue(x.Value, description.PropertyName),
                        GetPropertyValue(y.Value, description.PropertyName));
                    if (result != 0)
                    {
                        return description.Direction == ListSortDirection.Ascending ? result : -result;
                    }
                }

                return x.Key.CompareTo(y.Key);
            });

            for (int i = 0; i < items.Count; i++)
            {
                items[i] = keyed[i].Value;
            }
        }

        private static object GetPropertyValue(object item, string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return item;
            }

            object value = item;
            foreach (string name in path.Split('.'))
            {
                if (value == null)
                {
                    return null;
                }

                PropertyInfo property = value.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (property == null)
                {
                    return null;
                }

                value = property.GetValue(value, null);
            }

            return value;
        }

        private void OnSortDescriptionsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Refresh();
        }
    }
}
