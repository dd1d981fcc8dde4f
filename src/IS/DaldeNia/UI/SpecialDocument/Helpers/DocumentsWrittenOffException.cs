using System;

namespace IS.DaldeNia.UI.SpecialDocument.Helpers
{
    /// <summary>
    /// Бланки операции уже списаны: вернуть их нельзя.
    /// </summary>
    public class DocumentsWrittenOffException : Exception
    {
        public DocumentsWrittenOffException(string message)
            : base(message)
        {
        }
    }
}
