/*
 * Holds a numbered blank with its block and builds the printed serie-and-number text.
 */
namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Бланк строгой отчётности.
    /// </summary>
    public class SpecialDocument : DomainObject
    {
        public int? Number { get; set; }

        public SpecialDocumentBlock SpecialDocumentBlock { get; set; }

        public string SerieNumber
        {
            // Serie XY with Number 42 gives "XY 000042"; without a block the result is just
            // "000042".
            get { return (SpecialDocumentBlock == null ? null : SpecialDocumentBlock.Serie + " ") + string.Format("{0:000000}", Number); }
        }
    }
}
