using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    /// <summary>
    /// Представляет ViewModel для формы просмотра модели <see cref="CertificateFinally"/>.
    /// </summary>
    public class CertificateFinallyDataViewModel : AbstractDataViewModel<CertificateFinally, CertificateFinallyDAO, IDataView<CertificateFinally>>
    {
        #region Constructor
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="CertificateFinallyDataViewModel"/>.
        /// </summary>
        /// <param name="executeType">Тип выполнения.</param>
        /// <param name="view">View.</param>
        public CertificateFinallyDataViewModel(DataFormExecuteType executeType, IDataView<CertificateFinally> view) : base(executeType, view)
        {
        }
        #endregion Constructor
    }
}
