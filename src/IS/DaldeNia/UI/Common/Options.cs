using System.Drawing;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Цвета строк реестров: утерянный, похищенный и недействительный бланк.
    /// </summary>
    public static class Options
    {
        public static readonly Color IsLostVALTETRAColor = Color.Khaki;

        public static readonly Color IsStealingVALTETRAColor = Color.LightCoral;

        public static readonly Color IsNotValidVALTETRAColor = Color.LightGray;
    }
}
