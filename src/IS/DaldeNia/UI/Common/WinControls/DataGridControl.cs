/*
 * Grid bound to a view model's ICollectionView, found by property name through reflection. It
 * keeps the focused row and the collection's current item in step both ways, and passes double
 * clicks and key presses from child controls to the view model.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Сетка над коллекцией модели представления: фокус строки - текущая запись коллекции,
    /// двойной щелчок и клавиши передаются модели.
    /// </summary>
    public class DataGridControl : GridControl
    {
        private IAbstractDataViewModel _viewModel;
        private ICollectionView _collection;

        /// <summary>
        /// Имя свойства модели с коллекцией строк; null - DataCollection.
        /// </summary>
        public string DataCollection { get; set; }

        public IAbstractDataViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // The named property must hold an ICollectionView, or the cast throws.
                _collection = (ICollectionView)value.GetType().GetProperty(DataCollection ?? "DataCollection").GetValue(value, null);
                _collection.CurrentChanged += (s, e) => FocusCurrent();
                ((GridView)MainView).FocusedRowChanged += (s, e) => MoveCurrent();
                // Only child controls present at this moment get the KeyDown handler.
                foreach (Control control in Controls)
                {
                    control.KeyDown += (s, e) => _viewModel.KeyDown(s, e);
                }
                // Handlers are attached before the data is bound, and the current item is then
                // focused.
                DataSource = _collection;
                FocusCurrent();
            }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (_viewModel != null)
            {
                _viewModel.DataGridDoubleClick();
            }
        }

        private void MoveCurrent()
        {
            var view = (GridView)MainView;
            var row = view.GetRow(view.FocusedRowHandle);
            // The Equals check stops the loop between MoveCurrent and FocusCurrent.
            if (row != null && !Equals(row, _collection.CurrentItem))
            {
                _collection.MoveCurrentTo(row);
            }
        }

        private void FocusCurrent()
        {
            var view = (GridView)MainView;
            // Scans row handles from 0 until GetRow returns null. When the current item is not
            // found, the focus stays where it is.
            for (int handle = 0; view.GetRow(handle) != null; handle++)
            {
                if (Equals(view.GetRow(handle), _collection.CurrentItem))
                {
                    view.FocusedRowHandle = handle;
                    return;
                }
            }
        }
    }
}
