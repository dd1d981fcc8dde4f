/*
 * Toolbar command that only holds nested commands, which DataBarManager renders as a drop-down.
 */
using System.Collections.ObjectModel;

namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Выпадающая группа команд панели инструментов.
    /// </summary>
    public class MyGroupCommand : MyCommand
    {
        /// <summary>
        /// No own action, so CanExecute is false; DataBarManager handles groups before it checks
        /// CanExecute.
        /// </summary>
        public MyGroupCommand()
            : base(null, true)
        {
            Commands = new ObservableCollection<MyCommand>();
        }

        public ObservableCollection<MyCommand> Commands { get; private set; }
    }
}
