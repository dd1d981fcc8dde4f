using System;

namespace IS.DaldeNia.UI.Common.WinForms
{
    /// <summary>
    /// Список для выбора записи: выбранная запись передаётся в callback, и форма закрывается.
    /// </summary>
    public class AbstractSelectDataWinForm<T> : AbstractDataWinForm<T> where T : class
    {
        private Action<T> _callback;

        protected void ShowForSelect(Action<T> callback)
        {
            _callback = callback;
            MdiManager.Show(this);
        }

        protected void OnExecutionFinished(T item)
        {
            if (item == null)
            {
                return;
            }
            if (_callback != null)
            {
                _callback(item);
            }
            Close();
        }
    }
}
