/*
 * Toolbar command that carries a caption and glyphs and runs a parameterless action. Whether it is
 * enabled is fixed when it is built.
 */
using System;
using System.Drawing;
using System.Windows.Input;

namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Команда панели инструментов.
    /// </summary>
    public class MyCommand : ICommand
    {
        private readonly Action _execute;
        /// <summary>
        /// Fixed at construction; CanExecuteChanged is never raised because this value never
        /// changes.
        /// </summary>
        private readonly bool _canExecute;

        public MyCommand(Action execute, bool canExecute)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public string Caption { get; set; }

        public Image LargeGlyph { get; set; }

        public Image SmallGlyph { get; set; }

        public bool CanExecute(object parameter)
        {
            // A command without an action is reported as not executable even if it was built with
            // true.
            return _canExecute && _execute != null;
        }

        public void Execute(object parameter)
        {
            _execute();
        }
    }
}
