using System.Collections;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    public static class CollectionHelper
    {
        /// <summary>
        /// Заменяет строки представления и делает текущей строку с Id выбранной записи.
        /// </summary>
        /// <param name="selectFirst">Сделать текущей первую строку, если выбранной записи нет в списке.</param>
        public static void Refresh(RangeListCollectionView view, IEnumerable items, object selectItem = null, bool selectFirst = false)
        {
            view.ReplaceRange(items);
            var selected = selectItem as DomainObject;
            var found = selected == null ? null : view.Cast<DomainObject>().FirstOrDefault(x => x.Id == selected.Id);
            if (found != null)
            {
                view.MoveCurrentTo(found);
            }
            else if (selectFirst)
            {
                view.MoveCurrentToFirst();
            }
        }

        /// <summary>
        /// Заменяет строку с тем же Id новой и делает её текущей.
        /// </summary>
        public static void RefreshItem(RangeListCollectionView view, DomainObject item)
        {
            var list = (IList)view.SourceCollection;
            var old = list.Cast<DomainObject>().FirstOrDefault(x => x.Id == item.Id);
            if (old != null)
            {
                list[list.IndexOf(old)] = item;
            }
            else
            {
                list.Add(item);
            }
            view.Refresh();
            view.MoveCurrentTo(item);
        }
    }
}
