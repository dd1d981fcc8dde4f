/*
 * Lists certificate special marks for the current inspectorate and lets the user add, edit or
 * delete them when that is allowed. The constructor reads a region option and works out from it
 * whether region editing is enabled. It then builds the toolbar, and only after that does it load
 * the list. Every change reloads Client and then refreshes the grid: by item after an add or edit,
 * and in full after a delete.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    public class CertificateSpecialMarkDataViewModel : AbstractDataViewModel<CertificateSpecialMark, CertificateSpecialMarkDAO,
        IDataView<CertificateSpecialMark>>
    {
        /// <summary>
        /// Set at the end of the constructor. While it is false, RefreshCollection does nothing, so
        /// any refresh that runs before Option and AllowRegionEdit are known is skipped.
        /// </summary>
        private readonly bool _initialized;
        public CertificateSpecialMarkDataViewModel(DataFormExecuteType executeType, IDataView<CertificateSpecialMark> view)
            : base(executeType, view)
        {
            Option = GetDAO<RegionOptionDAO>().Get(96);
            // Region editing is enabled only when the option value is exactly the string "0". Any
            // other value, null included, leaves it false.
            AllowRegionEdit = Option.ValueData == "0";
            CreateToolBar();
            _initialized = true;
            RefreshCollection();
        }

        protected override void CreateToolBar()
        {
            Bars.Clear();

            var bar = new BarModel();
            Bars.Add(bar);

            // Add, edit and delete are offered only while editing and when IsMain differs from
            // AllowRegionEdit. If AllowRegionEdit is true, only users who are not main get them;
            // if it is false, only main users do.
            if (IsEditing && Current.IsMain != AllowRegionEdit)
            {
                bar.Commands.Add(AddCommand);
                bar.Commands.Add(EditCommand);
                bar.Commands.Add(DeleteCommand);
            }

            bar.Commands.Add(ShowCommand);
            bar.Commands.Add(RefreshCommand);
        }

        private bool AllowRegionEdit { get; set; }

        public RegionOption Option { get; set; }

        protected override void Add()
        {
            _view.EditForm.Execute(ExecuteType.Add, null, item =>
                                                              {
                                                                  Client.Load();
                                                                  RefreshCollectionById(item);
                                                              }, EditFormProperties);
        }

        protected override void Edit()
        {
            // Only the selected item's Id is passed, not the item itself, and unlike Add no form
            // properties are given.
            _view.EditForm.Execute(ExecuteType.Edit, new CertificateSpecialMark { Id = SelectedItem.Id }, item =>
                                                                                               {
                                                                                                   Client.Load();
                                                                                                   RefreshCollectionById(item);
                                                                                               }, null);
        }

        protected override void Delete()
        {
            try
            {
                // If the delete or the reload throws, the message is shown and the list is not
                // refreshed.
                Client.DeleteAndCommit(SelectedItem);

                Client.Load();
                RefreshCollection();
            }
            catch (System.Exception ex)
            {
                _view.ShowMessage(ex.Message);
            }
        }




        protected override void RefreshCollection(CertificateSpecialMark item)
        {
            if (_initialized)
            {
                // Rows come from Client for the current user's inspectorate, with the negation of
                // AllowRegionEdit as the third argument. The item is passed on to the helper.
                CollectionHelper.Refresh(DataCollection, Client.Get(GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id), false, !AllowRegionEdit), item);
            }
        }
    }
}
