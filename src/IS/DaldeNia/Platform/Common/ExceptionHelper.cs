using System;

namespace IS.DaldeNia.Platform.Common
{
    public static class ExceptionHelper
    {
        /// <summary>
        /// Сообщения исключения и всех вложенных в него.
        /// </summary>
        public static string GetFullMessage(this Exception exception)
        {
            return exception.InnerException == null ? exception.Message : exception.Message + " " + GetFullMessage(exception.InnerException);
        }
    }
}
