/*
 * Lists the GIS GMP charges of one person. The person id given to the constructor is kept, and
 * every refresh reloads the grid collection from Client.GetByPerson for that id.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Payment.ViewModels.Payment
{
    /// <summary>
    /// Начисления ГИС ГМП одного лица.
    /// </summary>
    public class GISGMPChargeDataViewModel : AbstractDataViewModel<GISGMPChargeView, GISGMPChargeViewDAO, IDataView<GISGMPChargeView>>
    {
        private readonly long _personId;

        public GISGMPChargeDataViewModel(DataFormExecuteType executeType, IDataView<GISGMPChargeView> view, long personId)
            : base(executeType, view)
        {
            _personId = personId;
            // Loads at once, after _personId is set; run before the assignment, it would load for
            // id 0.
            RefreshCollection(null);
        }

        protected override void RefreshCollection(GISGMPChargeView item)
        {
            CollectionHelper.Refresh(DataCollection, Client.GetByPerson(_personId), item, true);
        }
    }
}
