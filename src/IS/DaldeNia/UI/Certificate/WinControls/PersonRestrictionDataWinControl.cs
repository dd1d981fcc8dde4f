/*
 * Shows a person's restrictions as a read-only grid and opens a viewing card chosen by the type of
 * the selected record. The constructor builds one view model for this control and the person, then
 * gives that same instance to the grid and to the toolbar manager, so both work on shared state.
 * Cards come only from GetShowForm; EditForm is always null. Dispose releases the view model
 * together with the designer components.
 */
using System;
using System.Collections.Generic;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Certificate.Views;
using IS.DaldeNia.UI.Certificate.WinForms;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.Stealing.WinForms;

namespace IS.DaldeNia.UI.Certificate.WinControls
{
    /// <summary>
    /// Вкладка карточки лица "Ограничения": лишения, контроли и ограничения ФССП лица.
    /// </summary>
    public partial class PersonRestrictionDataWinControl : AbstractDataWinControl<UnitedPersonRestrictionView>, IPersonRestrictionDataView
    {
        /// <summary>
        /// Карточки просмотра записей по виду ограничения.
        /// </summary>
        private static readonly Dictionary<Type, Func<object>> ShowForms = new Dictionary<Type, Func<object>>
        {
            { typeof(GibddDeprivation), () => new GibddDeprivationEditWinForm() },
            { typeof(GuardControl), () => new RecordShowWinForm<GuardControl, GuardControlDAO>("Контроль за лицом",
                ("Дата начала", nameof(GuardControl.StartDate)), ("Дата окончания", nameof(GuardControl.EndDate)), ("Основание", nameof(GuardControl.Reason))) },
            { typeof(UTMLimitationByFSSP), () => new RecordShowWinForm<UTMLimitationByFSSP, UTMLimitationByFSSPDAO>("Ограничение по постановлению ФССП",
                ("Номер постановления", nameof(UTMLimitationByFSSP.DocumentNumber)), ("Дата начала", nameof(UTMLimitationByFSSP.StartDate)),
                ("Дата окончания", nameof(UTMLimitationByFSSP.EndDate)), ("Примечание", nameof(UTMLimitationByFSSP.Note))) }
        };

        private readonly PersonRestrictionDataViewModel _viewModel;

        public PersonRestrictionDataWinControl(PersonView person)
        {
            // gcData and bmData are created inside InitializeComponent, so it must run before they
            // receive the view model or those assignments would hit null fields.
            InitializeComponent();
            _viewModel = new PersonRestrictionDataViewModel(this, person);
            gcData.ViewModel = _viewModel;
            bmData.ViewModel = _viewModel;
        }

        protected override string Text
        {
            get { return "Ограничения"; }
        }

        /// <summary>
        /// Ограничения не редактируются в этом списке.
        /// </summary>
        public IExecutableForm<UnitedPersonRestrictionView> EditForm
        {
            get { return null; }
        }

        /// <summary>
        /// Each call runs the stored factory, so a new form is built every time. T must be exactly
        /// one of the three dictionary keys: a subtype or any other type throws
        /// KeyNotFoundException. For example, GetShowForm&lt;GuardControl&gt;() builds a
        /// RecordShowWinForm with three fields: start date, end date and reason.
        /// </summary>
        public IExecutableForm<T> GetShowForm<T>()
        {
            return (IExecutableForm<T>)ShowForms[typeof(T)]();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // The constructor always assigns _viewModel, so no null check is needed here. It
                // is disposed only when disposing is true.
                _viewModel.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
