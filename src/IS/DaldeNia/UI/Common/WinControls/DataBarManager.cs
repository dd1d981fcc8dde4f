/*
 * Builds DevExpress toolbars from a view model's BarModel collection, one bar per model. The
 * collection is found by property name through reflection. The bars are rebuilt whenever the
 * collection or any model's command list changes, and commands become buttons, with groups as
 * nested drop-downs.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using DevExpress.XtraBars;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Панели инструментов из команд модели представления: по панели на BarModel.
    /// </summary>
    public class DataBarManager : BarManager
    {
        private ObservableCollection<BarModel> _barModels;

        /// <summary>
        /// Имя свойства модели с панелями; null - Bars.
        /// </summary>
        public string BarsCollection { get; set; }

        public IAbstractDataViewModel ViewModel
        {
            set
            {
                // The property must exist and hold an ObservableCollection<BarModel>, or the
                // reflection or cast throws.
                _barModels = (ObservableCollection<BarModel>)value.GetType().GetProperty(BarsCollection ?? "Bars").GetValue(value, null);
                _barModels.CollectionChanged += (s, e) => FillBars();
                FillBars();
            }
        }

        private void FillBars()
        {
            // Bars are reused by position, and one is added whenever there are more models than
            // bars.
            for (int i = 0; i < _barModels.Count; i++)
            {
                if (i == Bars.Count)
                {
                    Bars.Add(new Bar { DockStyle = BarDockStyle.Top });
                }
                var barModel = _barModels[i];
                // Removing before adding keeps exactly one handler per model across repeated
                // rebuilds.
                barModel.Commands.CollectionChanged -= OnCommandsChanged;
                barModel.Commands.CollectionChanged += OnCommandsChanged;
                Bars[i].LinksPersistInfo.Clear();
                Bars[i].LinksPersistInfo.AddRange(barModel.Commands.Select(x => new LinkPersistInfo(CreateItem(x))).ToArray());
            }
            // Bars left over are emptied, not removed. Example: 2 models and 3 bars leave bar 2
            // without items.
            for (int i = _barModels.Count; i < Bars.Count; i++)
            {
                Bars[i].LinksPersistInfo.Clear();
            }
        }

        private void OnCommandsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            FillBars();
        }

        private static BarItem CreateItem(MyCommand command)
        {
            var group = command as MyGroupCommand;
            if (group != null)
            {
                // Значков нет: группа без подписи показывается словом "Операции".
                var subItem = new BarSubItem { Caption = string.IsNullOrEmpty(group.Caption) ? "Операции" : group.Caption };
                subItem.LinksPersistInfo.AddRange(group.Commands.Select(x => new LinkPersistInfo(CreateItem(x))).ToArray());
                return subItem;
            }
            // Enabled is read once at creation; it changes only when the bars are rebuilt.
            var item = new BarButtonItem { Caption = command.Caption, Enabled = command.CanExecute(null) };
            var parent = command as MyParentCommand;
            if (parent != null)
            {
                // MyParentCommand always passes its Color to the button background.
                item.Appearance.BackColor = parent.Color;
            }
            item.ItemClick += (s, e) => command.Execute(null);
            return item;
        }
    }
}
