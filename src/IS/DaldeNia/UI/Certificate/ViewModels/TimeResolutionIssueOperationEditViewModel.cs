/*
 * Backs the form that adds or edits an operation issuing a time resolution for a person. The
 * constructor reads the person id, and optionally an EPGU statement id, from its extra arguments
 * in add modes, or takes the person from the loaded model when editing. It also loads the
 * special-mark list, sets up the linked blank and copies the paid actions. IsValidate chains the
 * form's own required-field checks before the base checks. Both print methods depend on that
 * validation through GetView, which builds the print data only for a valid model.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.EPGU;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Certificate.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    /// <summary>
    /// Представляет ViewModel для формы редактирования модели <see cref="TimeResolutionIssueOperation"/>.
    /// </summary>
    public class TimeResolutionIssueOperationEditViewModel : AbstractOperationEditViewModel<TimeResolutionIssueOperation, TimeResolutionIssueOperationDAO, IEditView>
    {
        #region Constructor
        /// <summary>
        /// Physical person id; GetView uses it to load name and birth data for printing.
        /// </summary>
        private long _person;
        /// <summary>
        /// Assigned only in add modes; when editing it keeps its default of zero, and that value is
        /// passed to PersonNumber.
        /// </summary>
        private long _personNumber;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="TimeResolutionIssueOperationEditViewModel"/>.
        /// </summary>
        /// <param name="executeType">Тип выполнения.</param>
        /// <param name="item">Модель.</param>
        /// <param name="view">View.</param>
        /// <param name="properties">Свойства.</param>
        public TimeResolutionIssueOperationEditViewModel(ExecuteType executeType, TimeResolutionIssueOperation item, IEditView view, params object[] properties) : base(executeType, item, view)
        {
            // In add modes properties[0] must be a boxed long, or the casts below throw
            // InvalidCastException.
            if (executeType == ExecuteType.Add || executeType == ExecuteType.AddCommand)
            {
                Model.Person_Id = (long)properties[0];
                _person = (long)properties[0];
                // Uses the number of the person selected in the person data form when there is
                // one, reading Number.Value, and otherwise asks PersonDAO for it by id.
                _personNumber = Current.SelectedPersonInPersonDataForm != null ? Current.SelectedPersonInPersonDataForm.Number.Value : GetDAO<PersonDAO>().GetNumber(_person);
                Model.OperationType_Id = PlatformOperationTypeConsts.TimeResolusion;
            }
            else
            {
                // When editing, the model must already carry Person_Id, because .Value throws on
                // null.
                _person = Model.Person_Id.Value;
                // Raises a change notice so bindings re-read AllowPrint for an existing operation.
                OnPropertyChanged(() => AllowPrint);
            }
            // Only properties[2] is read here, as the id of the EPGU statement; properties[1] is
            // not used.
            if (executeType == ExecuteType.AddCommand && properties.Length == 3)
            {
                EPGUTimeResolutionIssueStatement serviceModel = GetDAO<EPGUTimeResolutionIssueStatementDAO>().GetById((long)properties[2]);
                if (serviceModel != null)
                {
                    int number = -1;
                    // Only a positive whole number is kept. For example "123" gives 123, while
                    // "0", "-5", "12A" or null give null.
                    Model.NumberCertificate = !(int.TryParse(serviceModel.CertificateNumber, out number) && number > 0) ? (int?) null : Convert.ToInt32(serviceModel.CertificateNumber);
                    Model.SerieCertificate = serviceModel.CertificateSerie;
                    Model.EPGUStatement_Id = serviceModel.PguId;
                }
            }
            ListCertificateSpecialMark = GetDAO<CertificateSpecialMarkDAO>().GetAll();
            TimeResolutionSpecialDocument = CreateSpecialDocumentViewModel(PlatformSpecialDocumentTypeConsts.TimeResolution, null, false, true, false, null);
            // Forces the blank section on, so a blank is always part of this operation.
            if (!TimeResolutionSpecialDocument.HasSpecialDocument)
                TimeResolutionSpecialDocument.HasSpecialDocument = true;
            // Fills PaidActionCollection from a new list copied from Model.PaidAction.
            CollectionHelper.Refresh(PaidActionCollection, new List<PaidAction>(Model.PaidAction));
            PersonNumber = _personNumber;
        }
        #endregion Constructor

        #region Methods
        /// <summary>
        /// Joins every error message under one heading and shows a single exclamation box. It
        /// returns false when there is at least one error and true when the list is empty.
        /// </summary>
        private bool resultValidateTab(List<DbValidationError> errors)
        {
            if (errors.Count > 0)
            {
                string message = @"Не заполнены обязательные поля формы:";
                errors.ForEach(x => message += (Environment.NewLine + x.ErrorMessage));
                _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each DbValidationError takes a property name and a message, so the message shown is the
        /// field's label.
        /// </summary>
        private bool IsValidateInformation()
        {
            var errors = new List<DbValidationError>();
            // At least one category flag must be set; this error has an empty property name.
            if (!Model.AI && !Model.AII && !Model.AIII && !Model.AIV && !Model.B && !Model.C && !Model.D && !Model.E && !Model.F)
                errors.Add(new DbValidationError("", "Категории"));
            if (!Model.EndDate.HasValue)
                errors.Add(new DbValidationError("EndDate", "Действителен до"));
            if (!Model.OperationDate.HasValue)
                errors.Add(new DbValidationError("OperationDate", "Дата операции"));
            if (!Model.NumberCertificate.HasValue)
                errors.Add(new DbValidationError("NumberCertificate", "Номер удостоверения"));
            if (string.IsNullOrEmpty(Model.SerieCertificate))
                errors.Add(new DbValidationError("SerieCertificate", "Серия удостоверения"));
            return resultValidateTab(errors);
        }

        /// <summary>
        /// Контроллирует правильность заполнения формы.
        /// </summary>
        /// <returns><value>True</value> - форма заполнена правильно и <value>False</value> - форма заполнена неправильно.</returns>
        protected override bool IsValidate()
        {
            // With && short-circuiting, base.IsValidate runs only after the form's own checks
            // pass.
            if (IsValidateInformation() && base.IsValidate())
                return true;
            return false;
        }
        #endregion Methods

        #region Properties
        /// <summary>
        /// Rebuilt from a new ReasonIssuedDAO query on every read, and returns names only.
        /// </summary>
        public List<string> ListReasonIssued
        {
            get
            {
                var result = new List<string>();
                foreach (ReasonIssued reasonIssued in GetDAO<ReasonIssuedDAO>().GetAll())
                {
                    result.Add(reasonIssued.Name);
                }

                return result;
            }
        }

        /// <summary>
        /// Список прочих отметок удостоверения.
        /// </summary>
        public List<CertificateSpecialMark> ListCertificateSpecialMark { get; private set; }

        /// <summary>
        /// ViewModel связанного бланка временного разрешения.
        /// </summary>
        public SpecialDocumentViewModel TimeResolutionSpecialDocument { get; private set; }

        /// <summary>
        /// Returns null when validation fails, after the message box is shown.
        /// </summary>
        private TimeResolutionForPrintView GetView()
        {
            if (IsValidate())
            {
                var physical = GetDAO<PhysicalPersonDAO>().GetById(_person);
                // Each category prints as its letter code when set and as "***" when not.
                // NumberCertificate.Value is read here without a null check; IsValidateInformation
                // only passes when it has a value.
                return new TimeResolutionForPrintView
                {
                    CodeRegion = Current.RegionCode,
                    Surname = physical.Surname,
                    Name = physical.Firstname,
                    MiddleName = physical.Middlename,
                    BirthDate = physical.BirthDate,
                    BirthPlace = physical.Birthplace,
                    Inspectorate = Current.Inspectorate.LongPrintName,
                    IssueDate = Model.OperationDate,
                    AI = Model.AI ? "AI" : "***",
                    AII = Model.AII ? "AII" : "***",
                    AIII = Model.AIII ? "AIII" : "***",
                    AIV = Model.AIV ? "AIV" : "***",
                    B = Model.B ? "B" : "***",
                    C = Model.C ? "C" : "***",
                    D = Model.D ? "D" : "***",
                    F = Model.F ? "F" : "***",
                    E = Model.E ? "E" : "***",
                    SerieCertificate = Model.SerieCertificate,
                    NumberCertificate = Model.NumberCertificate.Value
                };
            }
            return null;
        }

        /// <summary>
        /// Метод печати формы редактирования.
        /// </summary>
        public void PrintTimeResolution()
        {
            // GetView's result is passed on as it is, including null when validation fails.
            CertificateBlankManager.PrintTimeResolution(GetView(), Current.RegionCode, ClientOptionManager.TemplatesType);
        }

        /// <summary>
        /// Метод печати при оформлении готового удостоверения.
        /// </summary>
        public void PrintFinal()
        {
            // Validation runs here and again inside GetView.
            if (IsValidate())
            {
                // Single throws unless exactly one linked special document is not a laminating
                // bag. The serie and the number are both taken from that same document.
                CertificateBlankWordManager.PrintFinalTimeResolution(GetView(),
                                                                     Model.OperationSpecialDocument.Single(
                                                                         x =>
                                                                         x.SpecialDocumentType_Id !=
                                                                   PlatformSpecialDocumentTypeConsts.LaminatingBag).
                                                                         SpecialDocument.SpecialDocumentBlock.Serie,
                                                                     Model.OperationSpecialDocument.Single(
                                                                         x =>
                                                                         x.SpecialDocumentType_Id !=
                                                                   PlatformSpecialDocumentTypeConsts.LaminatingBag)
                                                                         .
                                                                         SpecialDocument.Number);
            }
        }
        #endregion Properties
    }
}
