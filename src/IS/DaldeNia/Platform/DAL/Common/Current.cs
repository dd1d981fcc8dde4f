/*
 * Keeps the working inspector in static properties that any code can read, along with the
 * inspectorate, region and ids taken from it. Set must run first, as Program.Start does, before
 * anything reads them. The setters are private, so Set is the only way to change these values. The
 * exception is SelectedPersonInPersonDataForm, which any code may assign.
 */
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Инспектор, который работает с программой, и его инспекция.
    /// </summary>
    public static class Current
    {
        public static Inspector Inspector { get; private set; }

        public static Inspectorate Inspectorate { get; private set; }

        public static long Inspector_Id { get; private set; }

        public static long Inspectorate_Id { get; private set; }

        public static bool IsMain { get; private set; }

        public static Region Region { get; private set; }

        public static byte RegionCode { get; private set; }

        /// <summary>
        /// Лицо, открытое в карточке лица.
        /// </summary>
        public static PersonView SelectedPersonInPersonDataForm { get; set; }

        /// <summary>
        /// Each step reads the one before it. A null inspector, inspectorate or region therefore
        /// throws part-way, and the properties already assigned keep their new values.
        /// </summary>
        public static void Set(Inspector inspector)
        {
            Inspector = inspector;
            Inspector_Id = inspector.Id;
            Inspectorate = inspector.Inspectorate;
            Inspectorate_Id = Inspectorate.Id;
            IsMain = Inspectorate.IsMain;
            Region = Inspectorate.Region;
            RegionCode = Region.Code;
        }
    }
}
