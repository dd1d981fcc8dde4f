using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.Views
{
    /// <summary>
    /// Представляет интерфейс для взаимодействия с формой просмотра информации об аннулировании свидетельства о регистрации транспортного средства.
    /// </summary>
    public interface IRegisterCertificateOperationDataViewModel : IDataView<CommonCertificateOperation>
    {
        /// <summary>
        /// Форма редактирования информации о украденном удостоверении в реестре краденых бланков.
        /// </summary>
        IExecutableForm<StealingSpecialDocument> StealingSpecialDocumentForm { get; }

        void SetWaitCursor();

        void SetDefaultCursor();
    }
}
