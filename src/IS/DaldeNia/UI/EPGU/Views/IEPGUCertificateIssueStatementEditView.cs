using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.EPGU.Views
{
    /// <summary>
    /// Форма заявления о выдаче удостоверения с портала госуслуг и формы, которые она открывает.
    /// </summary>
    public interface IEPGUCertificateIssueStatementEditView : IEditView
    {
        /// <summary>
        /// Форма административного правонарушения.
        /// </summary>
        IExecutableForm<Core.Data.AdministrativeViolation> AdministrativeViolationForm { get; }

        /// <summary>
        /// Форма операции выдачи удостоверения.
        /// </summary>
        IExecutableForm<CommonCertificateOperation> CommonCertificateOperationForm { get; }

        /// <summary>
        /// Форма лишения права управления (ГИБДД).
        /// </summary>
        IExecutableForm<GibddDeprivation> GibddDeprivationForm { get; }
    }
}
