/*
 * Toolbar command with a kind and an optional background color used for a color legend item.
 */
using System;
using System.Drawing;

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

        /// <summary>
        /// Пункт легенды цветов.
        /// </summary>
        public MyParentCommand(MyParentCommandType type, Action execute, Color color)
            : this(type, execute, true)
        {
            // Other constructors leave Color at its default value, which DataBarManager also
            // copies to the button background.
            Color = color;
        }

        public MyParentCommandType Type { get; private set; }

        public Color Color { get; private set; }
    }
}
