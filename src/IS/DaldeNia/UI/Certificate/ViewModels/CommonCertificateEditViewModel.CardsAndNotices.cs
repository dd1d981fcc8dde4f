/*
 * Printing and register actions for the certificate edit form: a person card listing the person's
 * certificate operations, the certificate blank, two deprivation notices, and an entry for a
 * replaced certificate in the stolen/lost special document register. Each method reads the form
 * state (Model, _person, _personNumber, _typeCertificate, _executeType) and the
 * ClientOptionManager settings. It loads related records through DAOs and hands everything to
 * CertificateBlankWordManager or CertificateBlankManager. The register entry is guarded by the
 * shared added flag, so it is written once while that flag stays true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.Consts.Certificate;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Exam;
using IS.DaldeNia.DAL.SMEV;
using IS.DaldeNia.DAL.SpecialDocument;
using IS.DaldeNia.DAL.Stealing;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Certificate.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Registration;
using IS.DaldeNia.UI.SpecialDocument;
using Co = IS.DaldeNia.Core.Data;
using DAO = IS.DaldeNia.DAL.Certificate;
using System.Windows;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.EPGU;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.UI.Payment;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    public partial class CommonCertificateEditViewModel : AbstractOperationEditViewModel<CommonCertificateOperation, CommonCertificateOperationDAO, ICertificateEditView>
    {
        /// <summary>
        /// Builds the person's operations for the current certificate type, merges the in-form
        /// Model into that list, sorts it by OperationDate and passes it to the Word card printer.
        /// A TemplatesType of "2" stops before any data is loaded.
        /// </summary>
        private void PrintPersonCard()
        {
         if (ClientOptionManager.TemplatesType == "2")
            {
                System.Windows.Forms.MessageBox.Show(PrintTypeConsts.UnsupportedOpenOffice);
                return;
            }
            // When IsValidate fails, only the "no issued certificate" message is shown and nothing
            // is printed.
            if (IsValidate())
            {
                List<CommonCertificateOperation> operations = new List<CommonCertificateOperation>();
                var person = GetDAO<PhysicalPersonDAO>().GetById(_person);
                // Picks the most recent education document by IssueDate. It is null when the
                // person has none, and null is passed on as is.
                EducationDocument lastEducationDocument = GetDAO<EducationDocumentDAO>().GetAll(_personNumber).OrderByDescending(x => x.IssueDate).FirstOrDefault();

                if (_typeCertificate == TypeCertificate.TempCertificate)
                {

                    // person.Number.Value throws if the person's Number is null.
                    List<TempCertificateIssueOperation> temps = GetDAO<TempCertificateIssueOperationDAO>().GetAllOnPersonNumber(person.Number.Value);

                    if (_executeType == ExecuteType.Create || _executeType == ExecuteType.InsertManager)
                    {
                        // In create or manager-insert mode with AllowPrint false, the form's Model
                        // is appended so the card includes it. The as-cast yields null if Model is
                        // not a TempCertificateIssueOperation.
                        if (!AllowPrint)
                            temps.Add(Model as TempCertificateIssueOperation);
                    }

                    if (_executeType == ExecuteType.Edit)
                    {
                        // In edit mode the loaded copy is swapped for the in-form Model so unsaved
                        // edits are printed. Single throws unless exactly one loaded operation has
                        // Model.Id.
                        temps.Remove(temps.Single(x => x.Id == Model.Id));
                        temps.Add(Model as TempCertificateIssueOperation);
                    }
                    // Sorting happens after the merge, so the Model lands in date order. For
                    // example, stored operations on day 1 and day 3 plus a Model dated day 2 print
                    // as 1, 2, 3.
                    temps = temps.OrderBy(x => x.OperationDate).ToList();

                    operations.AddRange(temps);
                }
                else
                {
                    List<CertificateIssueOperation> certificates = GetDAO<CertificateIssueOperationDAO>().GetAllOnPersonNumber(person.Number.Value);

                    if (_executeType == ExecuteType.Create || _executeType == ExecuteType.InsertManager)
                    {
                        if (!AllowPrint)
                        {
                            // The inspector is loaded from Inspector_Id before the Model is added,
                            // so the card has it. The cast throws if Inspector_Id is null.
                            Model.Inspector = GetDAO<InspectorDAO>().GetById((long)Model.Inspector_Id);
                            certificates.Add((CertificateIssueOperation)Model);
                        }
                    }

                    if (_executeType == ExecuteType.Edit)
                    {
                        certificates.Remove(certificates.Single(x => x.Id == Model.Id));

                        certificates.Add((CertificateIssueOperation)Model);
                    }
                    certificates = certificates.OrderBy(x => x.OperationDate).ToList();

                    operations.AddRange(certificates);
                }
                // The serie and number printed on the card come from CertificateSpecialDocument,
                // not from the operations list.
                CertificateBlankWordManager.PrintPersonCard(
                    Model,
                    person,
                    operations,
                    _typeCertificate,
                    lastEducationDocument,
                    CertificateSpecialDocument.SpecialDocument.SpecialDocumentBlock.Serie,
                    CertificateSpecialDocument.SpecialDocument.Number,
                    ClientOptionManager.RemoveCommas,
                    ClientOptionManager.TemplatesType,
                    ClientOptionManager.SpecialNotesToCategories);
            }
            else
                _view.ShowMessage("Отсутствует выданное удостоверение!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        public void PrintCertificate()
        {
            // A null view stops printing with the required-fields message before the certificate
            // type is examined.
            CertificateForPrintView certificateForPrintView = GetView();

            if (certificateForPrintView == null)
            {
                _view.ShowMessage("Для осуществления печати удостоверения заполните обязательные поля!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // Only the regular certificate printer receives RemoveCommas. Any type other than
            // these two throws NotSupportedException.
            switch (_typeCertificate)
            {
                case TypeCertificate.Certificate:
                    CertificateBlankManager.PrintCertificate(certificateForPrintView, Current.RegionCode, ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
                    break;
                case TypeCertificate.TempCertificate:
                    CertificateBlankManager.PrintTempCertificate(certificateForPrintView, Current.RegionCode, ClientOptionManager.TemplatesType);
                    break;
                default:
                    throw new NotSupportedException("Неверный тип удостоверения для печати.");
            }
        }

        public void PrintDeprivationNotificationPerson()//Уведомление о лишении, когда лишен по ГИБДД
        {
            // The checks run in order: person link, inspector, physical person record, deprivation
            // record, then inspectorate link. The first one that fails shows its message and ends
            // the method without printing.
            if (!Model.Person_Id.HasValue)
            {
                MdiManager.ShowMessage("Отсутствует привязка УТМ к лицу");
                return;
            }
            if (Model.Inspector == null)
            {
                MdiManager.ShowMessage("Отсутствует привязка УТМ к инспектору");
                return;
            }

            PhysicalPerson physicalPerson = GetDAO<PhysicalPersonDAO>().GetById((long)Model.Person_Id);
            if (physicalPerson == null)
            {
                MdiManager.ShowMessage("Печать уведомлений о лишении доступна только для физ. лиц");
                return;
            }
            // The deprivation is matched by full name and birth date, not by an id. A person with
            // no matching record stops here.
            GibddDeprivation gibddDeprivation = GetDAO<GibddDeprivationDAO>().GetByNameAndBirthdate(physicalPerson.Fullname, physicalPerson.BirthDate);
            if (gibddDeprivation == null)
            {
                MdiManager.ShowMessage("Не найдено лишение по УТМ");
                return;
            }

            Inspectorate inspectorate = null;
            // Here the inspectorate link is required, and its check only runs after the person and
            // deprivation lookups.
            if (Model.Inspectorate_Id.HasValue)
                inspectorate = GetDAO<InspectorateDAO>().GetById((long)Model.Inspectorate_Id);
            else
            {
                MdiManager.ShowMessage("У УТМ отсутствует привязка к инспекции");
                return;
            }

            CertificateBlankWordManager.PrintDeprivationNotificationPerson(
                Model,
                physicalPerson,
                gibddDeprivation,
                inspectorate,
                Current.Inspector.Post,
                Current.Inspector.InitialsName,
                Current.Inspectorate.ShortPrintName,
                ClientOptionManager.RemoveCommas,
                ClientOptionManager.TemplatesType);
        }

        /// <summary>
        /// Same preconditions as the person variant, but all lookups share one UnitOfWork. The
        /// inspectorate is optional here and may be passed to the printer as null.
        /// </summary>
        public void PrintDeprivationNotificationGibdd()//Уведомление о лишении, когда лишен по ГТН
        {
            if (!Model.Person_Id.HasValue)
            {
                MdiManager.ShowMessage("Отсутсвует привязка УТМ к лицу");
                return;
            }
            if (Model.Inspector == null)
            {
                MdiManager.ShowMessage("Отсутствует привязка УТМ к инспектору");
                return;
            }

            GibddDeprivation gibddDeprivation = null;
            PhysicalPerson physicalPerson = null;
            Inspectorate inspectorate = null;
            // The using block disposes the unit of work on both paths out of it, including the
            // early return when no physical person is found.
            using (UnitOfWork unitOfWork = new UnitOfWork(false))
            {
                GibddDeprivationDAO gibddDeprivationDAO = new GibddDeprivationDAO(unitOfWork);
                physicalPerson = new PhysicalPersonDAO(unitOfWork).GetById((long)Model.Person_Id);
                if (physicalPerson == null)
                {
                    MdiManager.ShowMessage("Печать уведомлений о лишении доступна только для физ. лиц");
                    return;
                }
                // The lookup result is only checked after the unit of work is closed. The person
                // message above, by contrast, is shown while it is still open.
                gibddDeprivation = gibddDeprivationDAO.GetByNameAndBirthdate(physicalPerson.Fullname, physicalPerson.BirthDate);
                if (Model.Inspectorate_Id.HasValue)
                    inspectorate = new InspectorateDAO(unitOfWork).GetById((long)Model.Inspectorate_Id);
            }
            if (gibddDeprivation == null)
            {
                MdiManager.ShowMessage("Не найдено лишение по лицу");
                return;
            }

            // The inspector post, initials and inspectorate short name come from the current
            // session, not from the Model's own inspector.
            CertificateBlankWordManager.PrintDeprivationNotificationGibdd(
                Model,
                physicalPerson,
                gibddDeprivation,
                inspectorate,
                Current.Inspector.Post,
                Current.Inspector.InitialsName,
                Current.Inspectorate.ShortPrintName,
                ClientOptionManager.RemoveCommas,
                ClientOptionManager.TemplatesType);
        }

        #region ...Печать заявления...

        public bool IsPrintStatement1 { get; private set; }
        public bool IsPrintStatement2 { get; private set; }

        private string UpRegister(string lowRegisterString)
        {
            // Returns null for null and otherwise upper-cases the text using the current culture's
            // rules.
            return lowRegisterString == null ? null : lowRegisterString.ToUpper();
        }

        #endregion

        #region ...Действия с похищенной/утраченной спецпродукцией...
        /// <summary>
        /// Records the certificate that was replaced as lost. This runs only when the replacement
        /// flag is set and no entry has been added yet.
        /// </summary>
        private void AddStealingSpecialDocument()
        {
            if (!isReplaceStealingSpecialDocument || added) return;
            _view.ShowMessage("Замененное удостоверение будет добавлено в реестор похищенной/утраченной спецпродукции", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            // The entry covers a single blank, so StartNumber and EndNumber both equal the old
            // number. It is marked lost and linked to the current operation through Model.Id.
            StealingSpecialDocument stealingSpecialDocument = new StealingSpecialDocument
            {
                Serie = certificateBefore.Serie,
                StartNumber = certificateBefore.Number,
                EndNumber = certificateBefore.Number,
                DateStealing = DateTime.Now,
                Region = Current.Region.Name,
                Inspectorate = GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id),
                Subtype = GetDAO<SubtypeDAO>().GetById((long)certificateBefore.SubtypeId),
                IsLost = true,
                Operation_Id = Model.Id,
                IsMSHLost = 0
            };
            GetDAO<StealingSpecialDocumentDAO>().Add(stealingSpecialDocument);
            // The flag is set only after Add returns, so a failed Add leaves it false and a later
            // call tries again. A successful one blocks duplicates.
            added = true;
        }
        #endregion
    }
}
