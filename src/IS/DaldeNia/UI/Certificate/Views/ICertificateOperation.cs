using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.Views
{
    /// <summary>
    /// Представляет интерфейс для взаимодействия с формой просмотра информации о заявлении на оформлении/замене/дубликат свидетельства о регистрации транспортного средства.
    /// </summary>
    public interface ICertificateOperation : IOperationDataView<CommonCertificateOperation>
    {
        /// <summary>
        /// Форма просмотра информации об операции при получении через ЕПГУ.
        /// </summary>
        IExecutableForm<CommonCertificateOperation> CommonCertificateOperationForm { get; }

        /// <summary>
        /// Форма просмотра информации, рассылаемой по датчикам через ЕПГУ.
        /// </summary>
        IExecutableForm<USMTInformationMessage> USMTInformationMessageForm { get; }

        /// <summary>
        /// Форма редактирования информации о карточке ТС.
        /// </summary>
        IExecutableForm<CommonCertificateOperation> CertificateCardForm { get; }
    }
}
