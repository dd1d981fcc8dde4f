/*
 * Bindable view model for a strict-reporting form issued in an operation. It exposes the serie,
 * number and subtype of the form's block, and it creates the underlying SpecialDocument on the
 * first edit through the private Document property. IsIncomplete checks whether the form is issued
 * but still lacks its serie or number.
 */
using System.ComponentModel;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    using SpecialDocument = IS.DaldeNia.Platform.Core.Data.SpecialDocument;

    /// <summary>
    /// Бланк строгой отчётности, выдаваемый в операции: выдаётся ли он, его серия и номер.
    /// </summary>
    public class SpecialDocumentViewModel : INotifyPropertyChanged
    {
        private bool _hasSpecialDocument;

        /// <param name="withoutNumber">Бланк без серии и номера (ламинационный пакет).</param>
        /// <param name="isRequired">Серия и номер выданного бланка обязательны.</param>
        public SpecialDocumentViewModel(long specialDocumentTypeId, SpecialDocument specialDocument, bool withoutNumber, bool isRequired, bool isReadOnly)
        {
            SpecialDocumentTypeId = specialDocumentTypeId;
            SpecialDocument = specialDocument;
            WithoutNumber = withoutNumber;
            IsRequired = isRequired;
            IsReadOnly = isReadOnly;
            // Starts true only when a document already exists.
            _hasSpecialDocument = specialDocument != null;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public long SpecialDocumentTypeId { get; private set; }

        public bool WithoutNumber { get; private set; }

        public bool IsRequired { get; private set; }

        public bool IsReadOnly { get; private set; }

        public bool HasSpecialDocument
        {
            get { return _hasSpecialDocument; }
            set
            {
                // Turning the flag off leaves any entered SpecialDocument in place.
                _hasSpecialDocument = value;
                if (PropertyChanged != null)
                {
                    // This is the only property that raises PropertyChanged.
                    PropertyChanged(this, new PropertyChangedEventArgs("HasSpecialDocument"));
                }
            }
        }

        public string Serie
        {
            // Getters return null while no document or block exists and never create one.
            get { return SpecialDocument == null || SpecialDocument.SpecialDocumentBlock == null ? null : SpecialDocument.SpecialDocumentBlock.Serie; }
            // Replaces the block with a new one that holds only the serie, so a Subtype set
            // earlier is dropped; the Subtype setter, by contrast, keeps the existing block.
            set { Document.SpecialDocumentBlock = new SpecialDocumentBlock { Serie = value }; }
        }

        public int? Number
        {
            get { return SpecialDocument == null ? null : SpecialDocument.Number; }
            set { Document.Number = value; }
        }

        /// <summary>
        /// Подвид бланка (его партии).
        /// </summary>
        public Subtype Subtype
        {
            get { return SpecialDocument == null || SpecialDocument.SpecialDocumentBlock == null ? null : SpecialDocument.SpecialDocumentBlock.Subtype; }
            set
            {
                if (Document.SpecialDocumentBlock == null)
                {
                    Document.SpecialDocumentBlock = new SpecialDocumentBlock();
                }
                Document.SpecialDocumentBlock.Subtype = value;
            }
        }

        /// <summary>
        /// Выданный бланк с введёнными серией и номером.
        /// </summary>
        public SpecialDocument SpecialDocument { get; private set; }

        private SpecialDocument Document
        {
            // The first write to serie, number or subtype creates an empty document and keeps it
            // as SpecialDocument.
            get { return SpecialDocument ?? (SpecialDocument = new SpecialDocument()); }
        }

        /// <summary>
        /// Серия и номер не указаны, хотя бланк выдаётся и они нужны.
        /// </summary>
        public bool IsIncomplete
        {
            // Example: issued, numbered form with serie "AB" and no number gives true; with
            // WithoutNumber set, the result is always false. IsRequired does not take part in this
            // check.
            get { return HasSpecialDocument && !WithoutNumber && (string.IsNullOrEmpty(Serie) || !Number.HasValue); }
        }
    }
}
