/*
 * Shows a read-only list of one person's restrictions, merged from several sources into a single
 * view type. The constructor stores the person, builds a toolbar with show and refresh commands,
 * and loads the list at once. Refresh pulls the person's restrictions through the DAO. Show opens
 * a view-only form chosen by the selected row's restriction type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IS.DaldeNia.UI.Certificate.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

using RestrictionType = IS.DaldeNia.Core.Data.Consts.RestrictionType;


namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    /// <summary>
    /// ViewModel для справочника "Ограничения лица".
    /// </summary>
    public class PersonRestrictionDataViewModel : AbstractDataViewModel<UnitedPersonRestrictionView, UnitedPersonRestrictionView, UnitedPersonRestrictionViewDAO, IPersonRestrictionDataView>
    {
        private PersonView _person;

        public PersonRestrictionDataViewModel(IPersonRestrictionDataView view, PersonView person = null) : base(view)
        {
            _person = person;
            IsReadOnly = true;
            CreateToolbar();
            RefreshCollection();
        }

        /// <summary>
        /// Обновление коллекции в выбранной и всех дочерних моделях данных.
        /// </summary>
        protected override void RefreshCollection(UnitedPersonRestrictionView item)
        {
            // Without a person there is nothing to query, so the collection is left unchanged.
            if ( _person == null )
                return;
            CollectionHelper.Refresh(DataCollection, GetDAO<UnitedPersonRestrictionViewDAO>().GetPersonRestrictions(_person));
        }

        public bool IsPhysical
        {
            get
            {
                // Reads the person passed to the constructor, so the view model needs to have been
                // given one.
                return _person.IsPhysical;
            }
        }

        /// <summary>
        /// Создание кнопок и разделение их на группы.
        /// </summary>
        public void CreateToolbar()
        {
            // Clearing first keeps repeated calls from adding the same group twice.
            Bars.Clear();

            var barGeneral = new BarModel();            
            barGeneral.Commands.Add(ShowCommand);
            barGeneral.Commands.Add(RefreshCommand);

            Bars.Add(barGeneral);

        }

        protected MyCommand RefreshCommand
        {
            get
            {
                // Each read of this property builds a new command bound to RefreshCollection.
                return CreateRefreshCommand(RefreshCollection);
            }
        }

        protected override void Show()
        {
            if ( SelectedItem == null )
                return;

            // Any restriction type other than the three handled here throws
            // NotImplementedException.
            switch ( SelectedItem.RestrictionType )
            {
                case RestrictionType.Deprivation:
                    ShowDeprivation();
                    break;                
                case RestrictionType.GuardControl:
                    ShowGuardControl();
                    break;
                case RestrictionType.Limitation:
                    ShowLimitation();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        protected void ShowDeprivation()
        {
            // The united row's Id is used as the Id of the specific record to display. The other
            // two show methods do the same.
            _view.GetShowForm<GibddDeprivation>().Execute(ExecuteType.View, new GibddDeprivation() {Id = SelectedItem.Id});
        }
                
        protected void ShowGuardControl()
        {
            _view.GetShowForm<GuardControl>().Execute(ExecuteType.View, new GuardControl() { Id = SelectedItem.Id });
        }

        protected void ShowLimitation()
        {
            _view.GetShowForm<UTMLimitationByFSSP>().Execute(ExecuteType.View, new UTMLimitationByFSSP() { Id = SelectedItem.Id });
        }

        /// <summary>
        /// The override is empty, so key presses trigger nothing in this view model.
        /// </summary>
        public override void KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
