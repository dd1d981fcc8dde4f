using System;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Открытие карточки лица на вкладке; задаёт модуль лиц.
    /// </summary>
    public static class ShowPersonCallback
    {
        public static Action<PersonView, PersonOperationPage> CallbackEventHandler { get; set; }
    }
}
