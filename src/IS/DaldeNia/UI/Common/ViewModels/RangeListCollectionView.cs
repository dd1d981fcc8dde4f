using System.Collections;
using System.Linq;
using System.Windows.Data;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Представление списка, содержимое которого заменяется целиком.
    /// </summary>
    public class RangeListCollectionView : ListCollectionView
    {
        public RangeListCollectionView(IList list)
            : base(list)
        {
        }

        /// <summary>
        /// Заменяет содержимое списка и обновляет представление.
        /// </summary>
        public void ReplaceRange(IEnumerable items)
        {
            var list = (IList)SourceCollection;
            list.Clear();
            foreach (var item in items)
            {
                list.Add(item);
            }
            Refresh();
        }

        /// <summary>
        /// Строки в порядке и с отбором, которые видит пользователь.
        /// </summary>
        public RangeListCollectionView GetForPrint()
        {
            return new RangeListCollectionView(this.Cast<object>().ToList());
        }
    }
}
