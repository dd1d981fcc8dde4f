using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.Views
{
    /// <summary>
    /// Представляет интерфейс для взаимодействии с формой добавления образовательного документа.
    /// </summary>
    public interface IEducationDocumentEditView : IEditView
    {
        /// <summary>
        /// Форма просмотра информации об операции при получении через ЕПГУ.
        /// </summary>
        IExecutableForm<CommonCertificateOperation> CommonCertificateOperationForm { get; }
    }
}
