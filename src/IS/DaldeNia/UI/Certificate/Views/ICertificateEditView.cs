using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.Views
{
    /// <summary>
    /// Представляет интерфейс для взаимодействия с формой редактирования сведений о водительском удостоверении.
    /// </summary>
    public interface ICertificateEditView : IEditView, IDataView<EducationDocument>
    {
        /// <summary>
        /// Форма редактирования сведений о документе об образовании.
        /// </summary>
        IExecutableDataForm<EducationDocument> EducationDocumentDataForm { get; }

        /// <summary>
        /// Форма просмотра сведений о выдаче удостоверения через ЕПГУ.
        /// </summary>
        IExecutableForm<EPGUCertificateIssueStatement> EPGUCertificateIssueStatementEditForm { get; }

        /// <summary>
        /// Форма просмотра сведений о выдаче временного удостоверения через ЕПГУ.
        /// </summary>
        IExecutableForm<EPGUTempCertificateIssueStatement> EPGUTempCertificateIssueStatementEditForm { get; }

        /// <summary>
        /// Устанавливает видимость подсказки об использовании в документе СМЭВ.
        /// </summary>
        /// <param name="control">Элемент управления.</param>
        /// <param name="text">Текст для отображения.</param>
        void SetVisibleToolTip(Control control, string text);
        
        /// <summary>
        /// Возвращает Control по имени.
        /// </summary>
        Control GetControlByName(string name);
    }
}
