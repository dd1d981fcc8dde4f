using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.Views
{
    /// <summary>
    /// Карточка операции с платными действиями: формы оплаты, которые она открывает.
    /// </summary>
    public interface IEditOperationView : IEditView
    {
        /// <summary>
        /// Добавление платёжного документа лица.
        /// </summary>
        IExecutableForm<PersonPaymentView> AddPaymentDocumentForm { get; }

        /// <summary>
        /// Выбор платёжного документа лица.
        /// </summary>
        IExecutableDataForm<PersonPaymentView> PaymentDocumentDataSelectForm { get; }

        /// <summary>
        /// Выбор начисления ГИС ГМП лица.
        /// </summary>
        IExecutableDataForm<GISGMPChargeView> SelectedChargeDataForm { get; }

        /// <summary>
        /// Платные действия операции с их оплатами.
        /// </summary>
        IExecutableDataForm<PaidAction> ShowPaidActionsForm { get; }
    }
}
