/*
 * Printing side of the certificate edit view model: commands and actions that, once IsValidate
 * passes, gather the physical person, the current inspector and inspectorate, client options and
 * the edited Model, and hand them to CertificateBlankWordManager to fill the matching blank.
 * GetView is the shared builder of CertificateForPrintView, which holds address lines, category
 * marks, the signature image and the signer. PrintFinal and the deprivation declaration both rely
 * on it. The statement and declaration actions share one lookup of the previous certificate,
 * driven by AllowPrint and by whether the issue operation already records a prior number or serie.
 * PrintStatementSecond also collects education documents and turns paid actions into one payment
 * text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Certificate.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.Core.Data.Consts.Certificate;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Payment;
using System.Windows.Input;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    public partial class CommonCertificateEditViewModel : AbstractOperationEditViewModel<CommonCertificateOperation,
        CommonCertificateOperationDAO,ICertificateEditView >
    {
        #region Commands

        /// <summary>
        /// Команда Печати личной карточки
        /// </summary>
        public virtual ICommand PrintPersonCardCommand
        {
            get
            {
                // A new RelayCommand is created on every read of the property, each one wrapping
                // PrintPersonCard.
                return new RelayCommand(() => PrintPersonCard());
            }
        }

        /// <summary>
        /// Команда печати заявления на отказ в выдаче свидетельства
        /// </summary>
        public virtual ICommand PrintDeclarationDeprivationCommand
        {
            get
            {
                // Runs the deprivation declaration print, which does its own IsValidate check
                // before printing.
                return new RelayCommand(() => PrintDeclarationDeprivationCertificate());
            }
        }

        /// <summary>
        /// Команда печати справки о проверке знаний
        /// </summary>
        public virtual ICommand PrintInquiryCertificateCommand
        {
            get
            {
                // The inquiry print this command triggers runs without an IsValidate check, unlike
                // the other print actions.
                return new RelayCommand(() => PrintInquiryCertificate());
            }
        }

        #endregion

        #region Actions

        /// <summary>
        /// Prints the final certificate blank. The temporary-certificate template is used when
        /// _typeCertificate is TempCertificate, and the regular one otherwise. Nothing is printed
        /// when validation fails.
        /// </summary>
        public void PrintFinal()
        {
            // GetView, called below, repeats this check itself.
            if (IsValidate())
            {
                if (this._typeCertificate == TypeCertificate.TempCertificate)
                {
                    // Single picks the one linked special document that is not a laminating bag.
                    // It throws when there is no such document or more than one, so the operation
                    // must hold exactly one. That document's block serie and its number go to the
                    // blank together with the view from GetView.
                    CertificateBlankWordManager.PrintFinalTempCertificate(GetView(),
                        Model.OperationSpecialDocument.Single(
                                x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                            .SpecialDocument.SpecialDocumentBlock.Serie,
                        Model.OperationSpecialDocument.Single(
                                x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                            .SpecialDocument.Number);
                }
                else
                {
                    CertificateBlankWordManager.PrintFinalCertificate(GetView(),
                        Model.OperationSpecialDocument.Single(
                                x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                            .SpecialDocument.SpecialDocumentBlock.Serie,
                        Model.OperationSpecialDocument.Single(
                                x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                            .SpecialDocument.Number);
                }
            }
        }

        /// <summary>
        /// Печать справки
        /// </summary>
        private void PrintInquiryCertificate()
        {
            // Makes two lookups by _person: the person's certificates and the person record. The
            // inspector's post and full name (not initials), the comma option and the template
            // type are also passed.
            CertificateBlankWordManager.PrintInquiryCertificate(
                GetDAO<PhysicalPersonDAO>().GetPersonsCertificate(_person), GetDAO<PhysicalPersonDAO>().GetById(_person), Current.Inspector.Post, Current.Inspector.FullName, ClientOptionManager.RemoveCommas,
                ClientOptionManager.TemplatesType);
        }

        /// <summary>
        /// Builds the data for certificate blanks from the person, the current inspector and
        /// inspectorate, and Model. It returns null when validation fails.
        /// </summary>
        private CertificateForPrintView GetView()
        {
            if (IsValidate())
            {
                var person = GetDAO<PhysicalPersonDAO>().GetById(_person);

                // The short form joins region, region district and city. The full form, chosen by
                // FullAddressInCertificate, adds city district, village, street, house, building
                // and apartment. Parts are joined with bare commas, so empty parts leave adjacent
                // commas; with no region the text starts ",District,City".
                var address = !ClientOptionManager.FullAddressInCertificate
                    ? string.Format("{0},{1},{2}", person.Region == null ? String.Empty : person.Region.Name, person.RegionDistrict,
                        person.City)
                    : string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", person.Region == null ? String.Empty : person.Region.Name,
                        person.RegionDistrict,
                        person.City, person.CityDistrict, person.Village, person.Street, person.HouseNumber,
                        person.Building,
                        person.ApartmentNumber);

                var certificateForPrintView = new CertificateForPrintView
                {
                    CodeRegion1 = Current.RegionCode,
                    Surname = person.Surname,
                    Name = person.Firstname,
                    MiddleName = person.Middlename,
                    BirthDate = person.BirthDate,
                    BirthPlace = person.Birthplace,
                    AdressLive1 = ReportHelper.GetFirstTillWhitespace(address, 25),
                    AdressLive2 = ReportHelper.GetFirstTillWhitespace(ReportHelper.GetRestFromWhitespace(address, 25, 0), 19),
                    AdressLive3 = ReportHelper.GetRestFromWhitespace(ReportHelper.GetRestFromWhitespace(address, 25, 0), 19, 0),
                    Inspectorate = Current.Inspectorate.ShortPrintName,
                    IssueDate = Model.OperationDate,
                    BeforeDate = Model.EndDate,
                    Inspector = Current.Inspector.InitialsName,
                    AI = Model.AI ? "AI" : "***",
                    AII = Model.AII ? "AII" : "***",
                    AIII = Model.AIII ? "AIII" : "***",
                    AIV = Model.AIV ? "AIV" : "***",
                    B = Model.B ? "B" : "***",
                    C = Model.C ? "C" : "***",
                    D = Model.D ? "D" : "***",
                    F = Model.F ? "F" : "***",
                    E = Model.E ? "E" : "***",
                    SpecialNote = Model.SpecialNotes,
                    CodeRegion2 = Current.RegionCode,
                    StartDate = _typeCertificate == TypeCertificate.TempCertificate
                    ? ((TempCertificateIssueOperation)Model).StartDate
                    : null
                };

                //подписант
                if (ImageControlModelOwnerSign.HasImages)
                {
                    // Signature images already held by the control are used as they are.
                    certificateForPrintView.OwnerSign = ImageControlModelOwnerSign.Images.FirstOrDefault();
                }
                else
                {
                    // Otherwise the signature photocopies are loaded for the control's object type
                    // and id and stored back into the control, so later calls find them there. If
                    // nothing is loaded, FirstOrDefault leaves OwnerSign null.
                    ImageControlModelOwnerSign.Images = GetDAO<PhotocopyDAO>()
                    .GetByObjectTypeAndId(ImageControlModelOwnerSign.CurrentObjectType, ImageControlModelOwnerSign.CurrentObjectId);
                    certificateForPrintView.OwnerSign = ImageControlModelOwnerSign.Images.FirstOrDefault();
                }

                // When this option is on, the inspectorate boss's initials replace the
                // inspector's. If the boss name is blank, an information message is shown and the
                // inspector's initials stay.
                if (ClientOptionManager.IsPrintFIODirectorInUTM)
                {
                    if (!String.IsNullOrWhiteSpace(Current.Inspectorate.BossName))
                    {
                        certificateForPrintView.Inspector = Current.Inspectorate.InitialBossName;
                    }
                    else
                    {
                        _view.ShowMessage("В справочнике инспекций не заполнено поле \"Руководитель инспекции\".",
                            System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    }
                }

                // Count here is the LINQ count of characters in the string. A second line of five
                // characters or fewer is appended straight onto the first with no separator, and
                // the second line is then cleared; for example, "12" is glued to the end of line
                // one.
                if (certificateForPrintView.AdressLive2.Count() <= 5)
                {
                    certificateForPrintView.AdressLive1 += certificateForPrintView.AdressLive2;
                    certificateForPrintView.AdressLive2 = String.Empty;
                }

                return certificateForPrintView;
            }

            // An invalid operation yields null, and callers pass that on to the blank manager.
            return null;
        }

        /// <summary>
        /// Prints the statement through PrintDeclarationDaldenor, sending Model, the previous
        /// certificate, its inspectorate name, the person and the signer data.
        /// </summary>
        public void PrintStatementBelgorod()
        {
            if (IsValidate())
            {
                var person = GetDAO<PhysicalPersonDAO>().GetById(_person);

                CommonCertificateOperation certificate = null;

                var inspectorate = String.Empty;

                // A previous certificate is searched for only when Model is a
                // CertificateIssueOperation with no prior number and a blank prior serie. In every
                // other case the certificate stays null.
                if (Model is CertificateIssueOperation)
                {
                    if (!(Model as CertificateIssueOperation).NumberCertificateBefore.HasValue && string.IsNullOrWhiteSpace((Model as CertificateIssueOperation).SerieCertificateBefore))
                    {
                        // With AllowPrint, the certificate active before this operation is
                        // requested by Model.Id. Otherwise the person's currently active
                        // certificate is requested by person number, which must have a value,
                        // together with a flag telling whether the type is Certificate.
                        if (AllowPrint)
                        {
                            certificate = Client.GetActiveCertificateBefore(Model.Id);
                        }
                        else
                        {
                            certificate = Client.GetActiveCertificate(person.Number.Value,
                                this._typeCertificate == TypeCertificate.Certificate);
                        }
                    }
                }

                // The inspectorate name is loaded by Inspectorate_Id only when a certificate was
                // found and has an Inspector. Otherwise an empty name is passed.
                if (certificate != null && certificate.Inspector != null)
                {
                    inspectorate = GetDAO<InspectorateDAO>().GetById(certificate.Inspectorate_Id.Value).Name;
                }

                // The inspectorate is printed in its accusative form, falling back to the short
                // print name when the accusative form is blank.
                CertificateBlankWordManager.PrintDeclarationDaldenor(Model, certificate, inspectorate, person,
                    _typeCertificate,
                    String.IsNullOrWhiteSpace(Current.Inspectorate.AccusativePrintName)
                        ? Current.Inspectorate.ShortPrintName
                        : Current.Inspectorate.AccusativePrintName, Current.Inspector.Post,
                    Current.Inspector.InitialsName, ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
            }
        }

        /// <summary>
        /// Prints the second statement form. Besides the previous certificate, it passes the
        /// education documents, a payment text and _operationType instead of _typeCertificate.
        /// </summary>
        public void PrintStatementSecond()
        {
            if (IsValidate())
            {
                var person = GetDAO<PhysicalPersonDAO>().GetById(_person);

                CommonCertificateOperation certificate = null;

                var inspectorate = String.Empty;

                // The list stays empty when Model is not a CertificateIssueOperation.
                var educationDocumentList = new List<EducationDocument>();

                if (Model is CertificateIssueOperation)
                {
                    if (!(Model as CertificateIssueOperation).NumberCertificateBefore.HasValue && string.IsNullOrWhiteSpace((Model as CertificateIssueOperation).SerieCertificateBefore))
                    {
                        if (AllowPrint)
                        {
                            certificate = Client.GetActiveCertificateBefore(Model.Id);
                        }
                        else
                        {
                            certificate = Client.GetActiveCertificate(person.Number.Value,
                                this._typeCertificate == TypeCertificate.Certificate);
                        }
                    }
                }

                if (certificate != null && certificate.Inspector != null)
                {
                    inspectorate =
                        GetDAO<InspectorateDAO>().GetById(certificate.Inspectorate_Id.Value).Name;
                }

                if (Model is CertificateIssueOperation)
                {
                    // Education documents linked to the operation take priority. Only when there
                    // are none does the list come from EducationDocumentICollection.
                    if (((CertificateIssueOperation) Model).EducationDocumentCertificateIssueOperation.Count > 0)
                    {
                        foreach (var item in ((CertificateIssueOperation) Model).EducationDocumentCertificateIssueOperation)
                        {
                            educationDocumentList.Add(item.EducationDocument);
                        }
                    }
                    else
                    {
                        educationDocumentList = EducationDocumentICollection.ToList();
                    }
                }

                #region Платеж

                // The payment text is built by plain concatenation over every paid action that has
                // payments. Each action adds its payment group name, then one " № number от
                // dd.MM.yyyy г. price р.," part per payment. Actions follow each other with no
                // extra separator, for example "FeeA № 5 от dd.MM.yyyy г. 300р.,FeeB № 7 …".
                var payment = String.Empty;
                var paidActionTypeDao = GetDAO<PaidActionTypeDAO>();
                foreach (var paidAction in Model.PaidAction)
                {
                    if (paidAction.Payment.Count > 0)
                    {
                        // For a local action type, the group is found through the local lookups,
                        // and its name is added only when the group exists.
                        if (paidActionTypeDao.IsLocal(paidAction.PaidActionType_Id.Value))
                        {
                            var paymentGroup = GetDAO<PaymentGroupDAO>()
                                .GetLocalById(paidActionTypeDao.GetLocalById(paidAction.PaidActionType_Id.Value).PaymentGroup_Id.Value);

                            if (paymentGroup != null)
                            {
                                payment += paymentGroup.Name;
                            }

                            foreach (var item in paidAction.Payment)
                            {
                                // Payment documents of a local action type are always read with
                                // GetLocalById.
                                var paymentDocument = GetDAO<PaymentDocumentDAO>()
                                    .GetLocalById(item.PaymentDocument_Id.Value);
                                payment += " № " + paymentDocument.Number + " от " +
                                           String.Format("{0:dd.MM.yyyy г.}",
                                               DateHelper.GetDate(paymentDocument.PaymentDate.Value)) + " " +
                                           item.Price + "р.,";
                            }
                        }
                        else
                        {
                             // For a non-local action type, the group is read with GetById and its
                             // name is appended directly.
                             payment += GetDAO<PaymentGroupDAO>()
                                .GetById(GetDAO<PaidActionTypeDAO>().GetById(paidAction.PaidActionType_Id.Value).PaymentGroup_Id.Value).Name;
                            var paymentDocumentDao = GetDAO<PaymentDocumentDAO>();
                            foreach (var item in paidAction.Payment)
                            {
                                PaymentDocument paymentDocument;

                                // A locally stored payment document is taken from the payment's
                                // own navigation property; otherwise it is fetched with GetById.
                                // Payments whose document is null add nothing to the text.
                                if (paymentDocumentDao.IsLocal(item.PaymentDocument_Id.Value))
                                {
                                    paymentDocument = item.PaymentDocument;
                                }
                                else
                                {
                                    paymentDocument = GetDAO<PaymentDocumentDAO>()
                                    .GetById(item.PaymentDocument_Id.Value);
                                }
                                
                                if (paymentDocument != null)
                                {
                                    payment += " № " + paymentDocument.Number + " от " +
                                               String.Format("{0:dd.MM.yyyy г.}",
                                                   DateHelper.GetDate(paymentDocument.PaymentDate.Value)) + " " +
                                               item.Price + "р.,";
                                }
                            }
                        }
                    }
                }

                #endregion

                // Unlike the declarations, this call passes neither the inspector's post nor the
                // comma option.
                CertificateBlankWordManager.PrintStatementSecond(Model, certificate, inspectorate, person, _operationType,
                    String.IsNullOrWhiteSpace(Current.Inspectorate.AccusativePrintName)
                        ? Current.Inspectorate.ShortPrintName
                        : Current.Inspectorate.AccusativePrintName, Current.Inspector.InitialsName, educationDocumentList,
                    payment, ClientOptionManager.TemplatesType);
            }
        }

        /// <summary>
        /// Prints the standard declaration. The previous-certificate lookup and the inspectorate
        /// naming are the same as in PrintStatementBelgorod.
        /// </summary>
        private  void PrintDeclaration()
        {
            if (IsValidate())
            {
                var person = GetDAO<PhysicalPersonDAO>().GetById(_person);

                CommonCertificateOperation certificate = null;

                var inspectorate = String.Empty;

                if (Model is CertificateIssueOperation)
                {
                    if (!(Model as CertificateIssueOperation).NumberCertificateBefore.HasValue && string.IsNullOrWhiteSpace((Model as CertificateIssueOperation).SerieCertificateBefore))
                    {
                        if (AllowPrint)
                        {
                            certificate = Client.GetActiveCertificateBefore(Model.Id);
                        }
                        else
                        {
                            certificate = Client.GetActiveCertificate(person.Number.Value,
                                this._typeCertificate == TypeCertificate.Certificate);
                        }
                    }
                }

                if (certificate != null && certificate.Inspector != null)
                {
                    inspectorate = GetDAO<InspectorateDAO>().GetById(certificate.Inspectorate_Id.Value).Name;
                }

                CertificateBlankWordManager.PrintDeclaration(Model, certificate, inspectorate, person, _typeCertificate,
                    String.IsNullOrWhiteSpace(Current.Inspectorate.AccusativePrintName)
                        ? Current.Inspectorate.ShortPrintName
                        : Current.Inspectorate.AccusativePrintName, Current.Inspector.Post, Current.Inspector.InitialsName, ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
            }
        }

        /// <summary>
        /// Sends the same data as PrintDeclaration to the third declaration template.
        /// </summary>
        public void PrintDeclarationThird()
        {
            if (IsValidate())
            {
                var person = GetDAO<PhysicalPersonDAO>().GetById(_person);

                CommonCertificateOperation certificate = null;

                var inspectorate = String.Empty;

                if (Model is CertificateIssueOperation)
                {
                    if (!(Model as CertificateIssueOperation).NumberCertificateBefore.HasValue && string.IsNullOrWhiteSpace((Model as CertificateIssueOperation).SerieCertificateBefore))
                    {
                        if (AllowPrint)
                        {
                            certificate = Client.GetActiveCertificateBefore(Model.Id);
                        }
                        else
                        {
                            certificate = Client.GetActiveCertificate(person.Number.Value,
                                this._typeCertificate == TypeCertificate.Certificate);
                        }
                    }
                }

                if (certificate != null && certificate.Inspector != null)
                {
                    inspectorate =
                        GetDAO<InspectorateDAO>().GetById(certificate.Inspectorate_Id.Value).Name;
                }

                CertificateBlankWordManager.PrintDeclarationThird(Model, certificate, inspectorate, person, _typeCertificate,
                    String.IsNullOrWhiteSpace(Current.Inspectorate.AccusativePrintName)
                        ? Current.Inspectorate.ShortPrintName
                        : Current.Inspectorate.AccusativePrintName, Current.Inspector.Post, Current.Inspector.InitialsName, ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
            }
        }

        /// <summary>
        /// Prints the education document blank from Model, the person, the short inspectorate name
        /// and the region code converted to text.
        /// </summary>
        public void PrintEducationDocument()
        {
            if (IsValidate())
            {
                // Template type "2" is rejected with a warning before any person data is read.
                if (ClientOptionManager.TemplatesType == "2") // Открыт OpenOffice
                {
                    _view.ShowMessage(PrintTypeConsts.UnsupportedOpenOffice, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                    return;
                }

                var person = GetDAO<PhysicalPersonDAO>().GetById(_person);

                CertificateBlankWordManager.PrintEducationDocument(Model, person, _typeCertificate, Current.Inspectorate.ShortPrintName,
                    Current.RegionCode.ToString(), ClientOptionManager.TemplatesType);
            }
        }

        /// <summary>
        /// Печать заявления на отказ в выдаче сертификата
        /// </summary>
        private void PrintDeclarationDeprivationCertificate()
        {
            if (IsValidate())
            {
                var person = GetDAO<PhysicalPersonDAO>().GetById(_person);

                // Reuses GetView, so this blank gets the same address lines, categories, signature
                // and signer as the final certificate. GetView validates again and may show the
                // boss-name message.
                var certificateForPrintView = GetView();

                // Unlike the other declarations, this call passes the inspectorate's address along
                // with the inspector's post and initials.
                CertificateBlankWordManager.PrintDeclarationDeprivationCertificate(certificateForPrintView, Model,
                     Current.Inspector.Post, Current.Inspector.InitialsName, Current.Inspectorate.Address, ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
            }
        }

        #endregion
    }
}
