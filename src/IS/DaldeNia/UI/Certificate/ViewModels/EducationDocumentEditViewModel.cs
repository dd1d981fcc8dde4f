/*
 * Edits one education document and saves it with its attached images. It also stores the entered
 * values in client options so that LoadFromLastDocument can prefill the next document. On Create,
 * the constructor takes the person id, person number and deprivation flag from the properties
 * array and binds the document to the current inspectorate. SaveChanges writes the options and an
 * issuer autocomplete entry before the base save, then saves images under Model.Id.
 */
using System;
using System.Collections.Generic;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Certificate.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    public class EducationDocumentEditViewModel :
        AbstractEditViewModel<EducationDocument, EducationDocumentDAO, IEducationDocumentEditView>
    {
        private long _personNumber;
        private bool _isDeprivation;

        public EducationDocumentEditViewModel(ExecuteType executeType, EducationDocument item,
            IEducationDocumentEditView view, object[] properties)
            : base(executeType, item, view)
        {
            _executeType = executeType;
            // Outside Create the properties array is not read, so _personNumber and _isDeprivation
            // keep their default values.
            if (executeType == ExecuteType.Create)
            {
                Model.PhysicalPerson_Id = (long)properties[0];
                _personNumber = (long)properties[1];
                _isDeprivation = (bool) properties[2];
                Model.Inspectorate_Id = Current.Inspectorate_Id;
            }
            if (ClientOptionManager.UsePhotocopy)
                ImageControlModel = new ImageControlViewModel("EducationDocument", Model.Id, this.IsReadOnly);
            else
                ImageControlModel = new ImageControlViewModel(true);

            // Regional option 96 decides the last argument of the special mark query: it is false
            // only when the option's value is exactly "0".
            var needEduType = GetDAO<RegionOptionDAO>().Get(96).ValueData;
            bool allowAllEduType = needEduType == "0";
            ListCertificateSpecialMark = GetDAO<CertificateSpecialMarkDAO>().Get(GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id),
                false, !allowAllEduType);
        }


        public List<CertificateSpecialMark> ListCertificateSpecialMark { get; set; }
        public ImageControlViewModel ImageControlModel { get; set; }


        public List<EducationDocumentType> listEducationDocumentType
        {
            // Queries the DAO on every read; nothing is cached.
            get { return GetDAO<EducationDocumentTypeDAO>().GetAll(); }
        }


        private bool CheckAge()
        {
            bool isLimitedAge = false;
            DateTime birthDate = GetDAO<PersonDAO>().GetBirthDate(Model.PhysicalPerson_Id.Value);
            // Elapsed days are divided by 365 and truncated: 5840 days gives 16 and returns true,
            // while 5839 days gives 15 and returns false.
            int age = (DateTime.Now - birthDate).Days / 365;
            if (age >= 16) { isLimitedAge = true; }
            else { isLimitedAge = false; }
            return isLimitedAge;
        }

        
        /// <summary>
        /// Проверка штрафов.
        /// </summary>
        /// <returns></returns>
        protected virtual bool CheckPersonViolations()
        {
            if (ClientOptionManager.CheckFine)
            {
                using (var unitOfWork = new UnitOfWork())
                {
                    var violationDAO = new AdministrativeViolationDAO(unitOfWork);

                    // Any non-empty text counts as violations found, and the question is appended
                    // after a CR LF line break.
                    var violations = violationDAO.CheckPersonViolations(Model.PhysicalPerson_Id.Value);

                    if (!string.IsNullOrEmpty(violations))
                    {
                        var result = _view.ShowMessage(violations + "\x0D\x0A" + "Продолжить?",
                            System.Windows.MessageBoxButton.YesNo,
                            System.Windows.MessageBoxImage.Exclamation);

                        // Only an explicit No returns false. Yes, a disabled CheckFine option or
                        // an empty result all return true.
                        if (result == System.Windows.MessageBoxResult.No)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        protected override void SaveChanges()
        {            
            // These five values are the ones LoadFromLastDocument later copies back into a
            // document.
            ClientOptionManager.EducationDocumentType = Model.Type;
            ClientOptionManager.EducationDocumentIssued = Model.Issued;
            ClientOptionManager.EducationDocumentQualification = Model.Qualification;
            ClientOptionManager.EducationDocumentCategories = Model.Categories;
            ClientOptionManager.EducationDocumentIssueDate = Model.IssueDate;
            ClientOptionManager.Save();

            // Stores the issuer as an autocomplete value, tied to the current inspector only when
            // UseAutoCompleteInspector is on and otherwise to a null inspector.
            GetDAO<AutoCompleteDAO>().AddValue(ClientOptionManager.UseAutoCompleteInspector ? Current.Inspector_Id : (long?)null,
                Model.Issued, Core.Data.Consts.AutoCompleteTypeConsts.IssuedEducationDocument, true);

            base.SaveChanges();
            //Сохраняем фотографии
            ImageControlModel.CurrentObjectId = Model.Id;
            ImageControlModel.SaveImages();
        }


        /// <summary>
        /// Overwrites the five fields with the values the last SaveChanges stored, replacing
        /// anything already entered.
        /// </summary>
        public void LoadFromLastDocument()
        {
            Model.Type = ClientOptionManager.EducationDocumentType;
            Model.Issued = ClientOptionManager.EducationDocumentIssued;
            Model.Qualification = ClientOptionManager.EducationDocumentQualification;
            Model.Categories = ClientOptionManager.EducationDocumentCategories;
            Model.IssueDate = ClientOptionManager.EducationDocumentIssueDate;
        }
    }
}
