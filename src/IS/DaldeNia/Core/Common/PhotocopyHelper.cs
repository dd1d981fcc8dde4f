using System.Drawing;
using System.IO;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Common
{
    public static class PhotocopyHelper
    {
        /// <summary>
        /// Изображение фотокопии.
        /// </summary>
        public static Bitmap GetBitmap(Photocopy photocopy)
        {
            // Поток остаётся открытым, пока живёт изображение.
            return new Bitmap(new MemoryStream(photocopy.Image));
        }
    }
}
