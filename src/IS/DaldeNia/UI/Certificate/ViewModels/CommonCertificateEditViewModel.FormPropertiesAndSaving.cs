/*
 * Part of the certificate operation view model: the form's bindable state, the education document
 * list, form commands, and the checks and saving of the operation. Setters that call
 * OnPropertyChanged refresh bound controls; the plain ones do not. This part relies on _context,
 * _view, _person and _isCertificate from the rest of the class. _isCertificate chooses between a
 * certificate and a temporary certificate in OpenStatement and IsValidate. SaveChanges copies the
 * chosen blank, syncs the document links and saves through the base class, then saves again and
 * updates autocomplete values and images.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.EPGU;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.SpecialDocument;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    /// <summary>
    /// Свойства карточки операции с удостоверением, её проверка и сохранение.
    /// </summary>
    public partial class CommonCertificateEditViewModel
    {
        #region Свойства формы

        /// <summary>
        /// This is a plain pass-through. Unlike ReplaceCertificate below, setting it raises no
        /// OnPropertyChanged, so controls already bound are not refreshed.
        /// </summary>
        public bool IsAllowSelectionSpecialDocument
        {
            get { return _isAllowSelectionSpecialDocument; }
            set { _isAllowSelectionSpecialDocument = value; }
        }

        public bool IsEdit
        {
            get { return _isEdit; }
            set { _isEdit = value; }
        }

        public bool IsNotStrangeCertificate
        {
            get { return _isNotStrangeCertificate; }
            set { _isNotStrangeCertificate = value; }
        }

        public bool ReplaceCertificate
        {
            get { return _replaceCertificate; }
            set
            {
                _replaceCertificate = value;
                OnPropertyChanged(() => ReplaceCertificate);
            }
        }

        public bool ReplaceStrangeCertificate
        {
            get { return _replaceStrangeCertificate; }
            set
            {
                _replaceStrangeCertificate = value;
                OnPropertyChanged(() => ReplaceStrangeCertificate);
            }
        }

        public string CertificateBeforeType
        {
            get { return _certificateBeforeType; }
            set
            {
                _certificateBeforeType = value;
                OnPropertyChanged(() => CertificateBeforeType);
            }
        }

        public CertificateBeforeView CertificateBeforeView
        {
            get { return _certificateBeforeView; }
            set { _certificateBeforeView = value; }
        }

        /// <summary>
        /// Вкладка формы, на которой поля с ошибками.
        /// </summary>
        public int SelectedTab
        {
            get { return _selectedTab; }
            set
            {
                _selectedTab = value;
                OnPropertyChanged(() => SelectedTab);
            }
        }

        public bool IsCertificateIssue
        {
            get { return _isCertificateIssue; }
            set { _isCertificateIssue = value; }
        }

        public string ProtocolLabel
        {
            get { return _protocolLabel; }
            set
            {
                _protocolLabel = value;
                OnPropertyChanged(() => ProtocolLabel);
            }
        }

        /// <summary>
        /// Подвиды бланков предыдущего удостоверения.
        /// </summary>
        public List<Subtype> ListSybtype
        {
            // Loaded on first read and kept for the life of this view model, so subtypes added
            // later are not seen.
            get { return _listSybtype ?? (_listSybtype = GetDAO<SubtypeDAO>().GetAll()); }
        }

        /// <summary>
        /// Read-only here; the same _isCertificate flag picks the statement type in OpenStatement
        /// and the StartDate check in IsValidate.
        /// </summary>
        public bool IsCertificate
        {
            get { return _isCertificate; }
        }

        /// <summary>
        /// Дату начала действия временного удостоверения можно менять.
        /// </summary>
        public bool IsCertificateIssueForStartDay
        {
            // True exactly when the form is editable.
            get { return !IsReadOnly; }
        }

        public bool HasEPGUStatement
        {
            get { return !string.IsNullOrEmpty(Model.EPGUStatement_Id); }
        }

        public DateTime? OperationDateEdit { get; set; }

        public List<CertificateFinally> ListCertificateFinally { get; set; }

        public List<ReasonIssued> ListReasonIssued
        {
            // Unlike ListSybtype, every read queries the DAO again.
            get { return GetDAO<ReasonIssuedDAO>().GetAll(); }
        }

        public List<CertificateSpecialMark> ListCertificateSpecialMark { get; set; }

        public SpecialDocumentViewModel CertificateSpecialDocument { get; set; }

        public SpecialDocumentViewModel LaminatingBagSpecialDocument { get; set; }

        public ImageControlViewModel ImageControlModel { get; set; }

        public ImageControlViewModel ImageControlModelOwnerSign { get; set; }

        public List<Photocopy> InputImages { get; set; }

        public List<Photocopy> OutputImages { get; set; }

        public DocumentObservableCollection<SubmittedDocument> SubmittedDocumentCollection { get; set; }

        /// <summary>
        /// Номер протокола экзамена последней операции инспекции.
        /// </summary>
        public string LastNumberProtocol
        {
            get
            {
                // Needs Current.Set to have run. Among this inspectorate's operations that have a
                // protocol number, it takes the one with the latest protocol date and breaks ties
                // by the larger Id. For example, two operations on the same date with Ids 10 and
                // 12 give the number of 12. It returns null when no operation has a number, and
                // the query runs on every read.
                return _context.DbSet<CommonCertificateOperation>()
                    .Where(x => x.Inspectorate_Id == Current.Inspectorate_Id && x.ExamProtocolNumber != null)
                    .OrderByDescending(x => x.ExamProtocolDate).ThenByDescending(x => x.Id)
                    .Select(x => x.ExamProtocolNumber).FirstOrDefault();
            }
        }

        #endregion

        #region Документы об обучении

        public List<EducationDocument> EducationDocumentICollection { get; set; }

        public EducationDocumentObservableCollection<EducationDocument> EducationDocumentCollection { get; set; }

        public ICommand AddItemFromFormCommand
        {
            // A new RelayCommand is created on every read.
            get { return new RelayCommand(AddItemFromForm); }
        }

        private void DeleteEducationDocument(EducationDocument document)
        {
            // Only the list changes here; SaveChanges later turns the list into added and removed
            // links.
            EducationDocumentICollection.Remove(document);
        }

        /// <summary>
        /// Список документов об обучении есть и у операции без них (временное удостоверение).
        /// </summary>
        public void CheckEducationDocument()
        {
            if (EducationDocumentCollection == null)
            {
                // Built only once. IsReadOnly and IsEdit are read at that moment, so later changes
                // to them do not reach the collection.
                EducationDocumentCollection = new EducationDocumentObservableCollection<EducationDocument>(EducationDocumentICollection,
                    GetDAO<EducationDocumentDAO>(), IsReadOnly, true, IsEdit, AddItemFromFormCommand, DeleteEducationDocument);
            }
        }

        #endregion

        #region Команды формы

        public ICommand PrintDeclarationCommand
        {
            get { return new RelayCommand(PrintDeclaration); }
        }

        /// <summary>
        /// Показывает заявление с портала госуслуг, по которому создана операция.
        /// </summary>
        public void OpenStatement()
        {
            // Both branches look up the statement by Model.EPGUStatement_Id; HasEPGUStatement
            // tells whether that id is set.
            if (_isCertificate)
            {
                _view.EPGUCertificateIssueStatementEditForm.Execute(ExecuteType.Show,
                    GetDAO<EPGUCertificateIssueStatementDAO>().GetByPguId(Model.EPGUStatement_Id));
            }
            else
            {
                _view.EPGUTempCertificateIssueStatementEditForm.Execute(ExecuteType.Show,
                    GetDAO<EPGUTempCertificateIssueStatementDAO>().GetByPguId(Model.EPGUStatement_Id));
            }
        }

        /// <summary>
        /// Добавляет в особые отметки стаж: дату выдачи первого удостоверения лица.
        /// </summary>
        public void SetExpirience()
        {
            // Of the person's entries with IsCertificate true, the last one in the order
            // GetPersonsCertificate returns is taken as the first issued.
            var first = GetDAO<PhysicalPersonDAO>().GetPersonsCertificate(_person).Where(x => x.IsCertificate == true).LastOrDefault();
            // If there is no such entry, or it has no issue date, the notes stay unchanged and
            // only a message is shown.
            if (first == null || !first.DateIssued.HasValue)
            {
                _view.ShowMessage("У лица нет выданных удостоверений.", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            var experience = string.Format("СТАЖ С {0:dd.MM.yyyy}", first.DateIssued);
            // Empty notes get the text alone; otherwise it is appended after a comma. For example,
            // notes "ABC" and a date of 05.03.2010 give "ABC, СТАЖ С 05.03.2010". Each call
            // appends another copy.
            Model.SpecialNotes = string.IsNullOrWhiteSpace(Model.SpecialNotes) ? experience : Model.SpecialNotes + ", " + experience;
        }

        /// <summary>
        /// Предупреждает, если бланк числится похищенным или утерянным.
        /// </summary>
        public void CheckSpecialDocument(long specialDocumentTypeId, string serie, int? number)
        {
            // Nothing is checked until both serie and number are given.
            if (string.IsNullOrEmpty(serie) || !number.HasValue)
            {
                return;
            }
            // Ranges are inclusive: a row for serie XY from 100 to 200 matches both 100 and 200. A
            // match only warns; it does not stop the operation.
            if (_context.DbSet<StealingSpecialDocument>().Any(x => x.Serie == serie && x.StartNumber <= number && x.EndNumber >= number))
            {
                // The number is padded to six digits, so 42 shows as 000042.
                _view.ShowMessage(string.Format("Бланк {0} {1:000000} числится в реестре похищенной/утраченной спецпродукции.", serie, number),
                    MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        #endregion

        #region Проверка и сохранение

        protected override bool IsValidate()
        {
            // All missing fields are collected before reporting, not just the first. The category
            // error has an empty property name because it belongs to no single field.
            var errors = new List<DbValidationError>();
            if (!Model.AI && !Model.AII && !Model.AIII && !Model.AIV && !Model.B && !Model.C && !Model.D && !Model.E && !Model.F)
                errors.Add(new DbValidationError("", "Категории"));
            if (!Model.OperationDate.HasValue)
                errors.Add(new DbValidationError("OperationDate", "Дата операции"));
            if (string.IsNullOrWhiteSpace(Model.ReasonIssued))
                errors.Add(new DbValidationError("ReasonIssued", "Причина выдачи"));
            if (!Model.EndDate.HasValue)
                errors.Add(new DbValidationError("EndDate", "Действителен до"));
            // For a temporary certificate, Model must be a TempCertificateIssueOperation, or the
            // cast throws.
            if (!_isCertificate && !((TempCertificateIssueOperation)Model).StartDate.HasValue)
                errors.Add(new DbValidationError("StartDate", "Действителен с"));
            if (string.IsNullOrWhiteSpace(Model.MedicalCertificateNumber))
                errors.Add(new DbValidationError("MedicalCertificateNumber", "Номер медицинской справки"));
            if (string.IsNullOrWhiteSpace(Model.MedicalCertificateIssued))
                errors.Add(new DbValidationError("MedicalCertificateIssued", "Кем выдана медицинская справка"));
            if (!Model.MedicalCertificateIssueDate.HasValue)
                errors.Add(new DbValidationError("MedicalCertificateIssueDate", "Дата выдачи медицинской справки"));
            // All these errors belong to tab 0. base.IsValidate runs only when there are none,
            // because && stops at the first false.
            return resultValidateTab(errors, 0) && base.IsValidate();
        }

        protected override void SaveChanges()
        {
            // Without a chosen blank, the serie and number already in Model are kept.
            if (CertificateSpecialDocument.HasSpecialDocument)
            {
                Model.CertificateSerie = CertificateSpecialDocument.Serie;
                Model.CertificateNumber = CertificateSpecialDocument.Number;
            }
            // Only a CertificateIssueOperation carries education document links.
            var certificate = Model as CertificateIssueOperation;
            if (certificate != null)
            {
                var links = certificate.EducationDocumentCertificateIssueOperation;
                // Links are reconciled in two passes over ToList snapshots, so the collection can
                // change inside the loops. For example, links {A, B} with list {B, C} first lose
                // A, then gain C.
                foreach (var link in links.Where(x => !EducationDocumentICollection.Contains(x.EducationDocument)).ToList())
                {
                    links.Remove(link);
                }
                foreach (var document in EducationDocumentICollection.Where(x => links.All(l => l.EducationDocument != x)).ToList())
                {
                    links.Add(new EducationDocumentCertificateIssueOperation { EducationDocument = document });
                }
            }
            // Model.Id is read only after the base save, and both OperationId and CreatedId take
            // it.
            base.SaveChanges();
            OperationId = CreatedId = Model.Id;
            AddStealingSpecialDocument();
            // A second Save persists whatever AddStealingSpecialDocument changed in the context
            // after the base save.
            _context.Save();
            // When UseAutoCompleteInspector is off, the values are stored with a null inspector id
            // instead of the current one.
            var inspectorId = ClientOptionManager.UseAutoCompleteInspector ? Current.Inspector_Id : (long?)null;
            GetDAO<AutoCompleteDAO>().AddValue(inspectorId, Model.ExamIssueProtocol, "ExamIssueProtocol", true);
            GetDAO<AutoCompleteDAO>().AddValue(inspectorId, Model.MedicalCertificateIssued, "IssuedMedicalCertificate", true);
            // The main image model gets the new Id before its images are saved. The owner
            // signature model is saved without that assignment here.
            ImageControlModel.CurrentObjectId = Model.Id;
            ImageControlModel.SaveImages();
            ImageControlModelOwnerSign.SaveImages();
        }

        #endregion
    }
}
