using System;

namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Команда панели инструментов определённого вида.
    /// </summary>
    public class MyParentCommand : MyCommand
    {
        public MyParentCommand(MyParentCommandType type, Action execute)
            : this(type, execute, true)
        {
        }

        public MyParentCommand(MyParentCommandType type, Action execute, bool canExecute)
            : base(execute, canExecute)
        {
            Type = type;
        }

        public MyParentCommandType Type { get; private set; }
    }
}
