using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    /// <summary>
    /// Представляет ViewModel для формы редактирования модели <see cref="CertificateFinally"/>.
    /// </summary>
    public class CertificateFinallyEditViewModel : AbstractEditViewModel<CertificateFinally, CertificateFinallyDAO, IEditView>
    {
        #region Constructor
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="CertificateFinallyEditViewModel"/>.
        /// </summary>
        /// <param name="executeType">Тип выполнения.</param>
        /// <param name="item">Модель.</param>
        /// <param name="view">View.</param>
        public CertificateFinallyEditViewModel(ExecuteType executeType, CertificateFinally item, IEditView view) : base(executeType, item, view)
        {
        }
        #endregion Constructor
    }
}
