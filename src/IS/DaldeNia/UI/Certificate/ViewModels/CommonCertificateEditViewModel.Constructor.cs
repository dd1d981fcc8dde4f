/*
 * Builds the editing state for a certificate or temporary certificate issue operation from a
 * positional properties array and the execute type. The Create and DEPRIVED_INFO types build a new
 * CertificateIssueOperation or TempCertificateIssueOperation; other types load the existing one by
 * item id. For some operation types the fields are then prefilled from the person's earlier
 * certificate, from an earlier operation, from an EPGU statement or from exam results, and these
 * steps can also change OperationType_Id. Shared setup comes last: special marks, submitted
 * documents, the latest SMEV response, paid actions, image controls and print flags. _initialized
 * is set at the very end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.Consts.Certificate;
using IS.DaldeNia.Core.Data.Consts.SMEV;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.EPGU;
using IS.DaldeNia.DAL.Exam;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.DAL.SMEV;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.Payment.ViewModels.Payment;
using IS.DaldeNia.UI.Certificate.Views;
using IS.DaldeNia.UI.Payment.Views.Payment;
using PaidAction = IS.DaldeNia.Platform.Core.Data.PaidAction;
using Person = IS.DaldeNia.Core.Data.Person;
using IS.DaldeNia.DAL.SpecialDocument;
using IS.DaldeNia.UI.Payment.Views;
using IS.DaldeNia.UI.SpecialDocument.ViewModels.SpecialDocument;
using IS.DaldeNia.DAL.Payment;
using Inspectorate = IS.DaldeNia.Core.Data.Inspectorate;
using IS.DaldeNia.UI.EPGU.ViewModels.SMEV;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    public partial class CommonCertificateEditViewModel :
        AbstractOperationEditViewModel<CommonCertificateOperation, CommonCertificateOperationDAO, ICertificateEditView>
    {
        /// <summary>
        /// The properties array is read by position. Index 0 holds the person id (long) and index 1
        /// holds a TypeCertificate. Index 2 holds the operation type (long) and index 3 holds the
        /// IsEdit flag (bool). Index 4 can be a bool, an EducationDocument, a statement id (long)
        /// or an exam data array, depending on the call. Index 5 is either an earlier operation id
        /// (long) or a bool selector. Index 7, when present, is a string. A wrong boxed type at any
        /// index the code casts throws InvalidCastException.
        /// </summary>
        public CommonCertificateEditViewModel(ExecuteType executeType, CommonCertificateOperation item, ICertificateEditView view,
            object[] properties)
            : base(executeType, item, view)
        {
            // These defaults hold until a branch below overrides them. The operation type 11 paths
            // set IsNotStrangeCertificate to false, and the temporary certificate and EPGU paths
            // clear the certificate issue flag.
            _isNotStrangeCertificate = true; //для замены удостоверений, выданных в другом регионе
			_isCertificateIssue = true;
            _protocolLabel = "";
            // The delegate is only stored here. Nothing in this constructor invokes it.
            _myAsyncSMEVQuestionDelegateDeprivationInfo = DoSmevRequestDeprivationInfo;
            EducationDocumentICollection = new List<EducationDocument>();
            // The certificate type is read before the create/edit split because the edit branch
            // switches on _typeCertificate and does not read the properties again. The create
            // branch repeats these same two assignments.
            _typeCertificate = (TypeCertificate)properties[1];
            _isCertificate = _typeCertificate == TypeCertificate.Certificate;
            isLost = false;
            // The flag is true only when all of these hold: exactly five properties, index 2 is a
            // boxed long equal to 17, and index 4 is a boxed bool set to true. For example, {id,
            // Certificate, 17L, false, true} gives true. A boxed int 17 at index 2 gives false,
            // because the `is long` test fails on it.
            isReplaceStealingSpecialDocument = properties.Length == 5
                                               && properties[2] is long && (long) properties[2] == 17L
                                               && properties[4] is bool && (bool) properties[4];
            // The list is loaded for both the create and the edit branch, so the list exists
            // whichever path runs.
            ListCertificateFinally = GetDAO<CertificateFinallyDAO>().GetAll();

            // DEPRIVED_INFO follows the same path as Create: a fresh operation is built, and it is
            // later prefilled from a statement or from exam data further down.
            if (executeType == ExecuteType.Create || executeType == ExecuteType.DEPRIVED_INFO)
            {
                IsAllowSelectionSpecialDocument = true;
                // This runs on whatever Model holds before the switch below assigns a newly
                // created operation to it.
                GetDAO<CommonCertificateOperationDAO>().DeleteFromLocal(Model);
                // These casts take the operation type, edit flag and person id straight from the
                // caller. A missing index throws IndexOutOfRangeException.
                _operationType = (long) properties[2];
                IsEdit = (bool) properties[3];
                _person = (long) properties[0];

                // isLost becomes true for a five-element call outside DEPRIVED_INFO whose index 4
                // is not an EducationDocument. For example, {id, Certificate, 17L, false, true}
                // sets isLost. The same call with an EducationDocument at index 4 does not.
                // Count() on the array gives the same value as Length.
                if (properties.Count() == 5 && executeType != ExecuteType.DEPRIVED_INFO && !(properties[4] is EducationDocument))
                {
                    isLost = true;
                }
                // The person number comes from the person selected in the person data form when
                // there is one. Otherwise it is looked up through PersonDAO by the person id.
                _personNumber = (Current.SelectedPersonInPersonDataForm == null)
                                    ?
                                        GetDAO<PersonDAO>().GetNumber(_person)
                                    :
                                        Current.SelectedPersonInPersonDataForm.Number.Value;
                _typeCertificate = (TypeCertificate) properties[1];
                _isCertificate = _typeCertificate == TypeCertificate.Certificate;
                // Each supported type creates its own concrete operation and picks the matching
                // special document type. Any other TypeCertificate value throws
                // NotImplementedException, so no operation is built for it.
                switch (_typeCertificate)
                {
                    case TypeCertificate.Certificate:
                        //удостоверение
                        _isCertificateIssue = true;
                        // The new operation is registered with its DAO straight away.
                        // OperationType_Id and the fields that follow are set on the same Model
                        // reference afterwards.
                        Model = GetDAO<CertificateIssueOperationDAO>().Create();
                        GetDAO<CertificateIssueOperationDAO>().Add((CertificateIssueOperation) Model);
                        Model.OperationType_Id = _operationType;

                        // _specialDocumentType is kept equal to the type passed to
                        // CreateSpecialDocumentViewModel, so the two always name the same kind of
                        // document.
                        CertificateSpecialDocument = CreateSpecialDocumentViewModel(PlatformSpecialDocumentTypeConsts.Certificate);
                        _specialDocumentType = PlatformSpecialDocumentTypeConsts.Certificate;


                        // Any education document links on the new operation are copied into the
                        // plain list. That list backs the observable collection built next.
                        foreach (EducationDocumentCertificateIssueOperation link in ((CertificateIssueOperation)Model).EducationDocumentCertificateIssueOperation)
                        {
                            EducationDocumentICollection.Add(link.EducationDocument);
                        }

                        // This collection is built only in the Certificate case. The temporary
                        // certificate case leaves EducationDocumentCollection as it was. The
                        // literal true is the isAdd argument, and IsEdit comes from properties
                        // index 3.
                        EducationDocumentCollection = new EducationDocumentObservableCollection<EducationDocument>(EducationDocumentICollection,
                                                                     GetDAO<EducationDocumentDAO>(), IsReadOnly, 
                                                                     //isAdd
                                                                     true,
                                                                     IsEdit,
                                                                     AddItemFromFormCommand,
                                                                     DeleteEducationDocument);

                        // The current inspector is stamped on the new operation. The edit branch
                        // keeps whatever inspector the stored operation already has.
                        Model.Inspector_Id = Current.Inspector_Id;
                        //в связи с окончанием срока/подготовки/изменением
                        if (_operationType == 19)
                        {
                            // Operation type 19 gets one fixed reason and final text, and types 17
                            // and 11 get another. Any other operation type leaves ReasonIssued and
                            // CertificateFinally unset here.
                            Model.ReasonIssued = "В СВЯЗИ С ОКОНЧАНИЕМ ПОДГОТОВКИ";
                            Model.CertificateFinally = "выдать удостоверение п.37 «Правил допуска к управлению самоходными машинами…»";
                        }
                        else if (_operationType == 17 || _operationType == 11)
                        {
                            Model.ReasonIssued = "В СВЯЗИ С ОКОНЧАНИЕМ СРОКА ДЕЙСТВИЯ УДОСТОВЕРЕНИЯ";
                            Model.CertificateFinally = "заменить удостоверение п. 38 «Правил допуска к управлению самоходными машинами…»";
                        }
                        break;

                    case TypeCertificate.TempCertificate:
                        //временное удостоверение
                        _isCertificateIssue = false;

                        // Unlike the Certificate case, this case sets the special document type
                        // before creating the model. It builds no education document collection.
                        _specialDocumentType = PlatformSpecialDocumentTypeConsts.TempCertificateIssueOperation;
                        Model = GetDAO<TempCertificateIssueOperationDAO>().Create();
                        CertificateSpecialDocument = CreateSpecialDocumentViewModel(PlatformSpecialDocumentTypeConsts.TempCertificateIssueOperation);
                        GetDAO<TempCertificateIssueOperationDAO>().Add((TempCertificateIssueOperation)Model);
                        Model.OperationType_Id = _operationType;

                        // The inspector is stamped here as well, because the Certificate case's
                        // assignment does not run for a temporary certificate.
                        Model.Inspector_Id = Current.Inspector_Id;
                        break;

                    default:
                        throw new NotImplementedException(String.Format("Неподдерживаемый тип TypeCertificate: {0}", _typeCertificate));
                }

                // Person and operation date are set after the switch, so both concrete types share
                // them. The end dates below are derived from this OperationDate.
                Model.Person_Id = _person;
                Model.OperationDate = DateTime.Now;

                // A temporary certificate gets StartDate from a separate DateTime.Now call and
                // EndDate of OperationDate plus two months. A certificate gets OperationDate plus
                // ten years. AddMonths clamps to the month's last day, so an operation on a 31st
                // can end on the 30th or earlier.
                if (!_isCertificate)
                {
                    (Model as TempCertificateIssueOperation).StartDate = DateTime.Now;
                    Model.EndDate = Model.OperationDate.Value.AddMonths(2);
                }
                else
                {
                    Model.EndDate = Model.OperationDate.Value.AddYears(10);
                }


                // A laminating bag special document view model is created here. In the create
                // branch only, its HasSpecialDocument is then taken from the client option.
                LaminatingBagSpecialDocument = CreateSpecialDocumentViewModel(PlatformSpecialDocumentTypeConsts.LaminatingBag, null, true);

                LaminatingBagSpecialDocument.HasSpecialDocument = ClientOptionManager.IsIssueLamBag;

                // A new operation starts as not national. Only the exam path further down can set
                // IsNational to true.
                Model.IsNational = false;
            }
            else
            {
                // This switch has no default. For a type other than the two handled, Model stays
                // as the base constructor left it, and the special document view model and type
                // are not assigned.
                switch (_typeCertificate)
                {
                    case TypeCertificate.Certificate:
                        //удостоверение
                        Model = GetDAO<CertificateIssueOperationDAO>().GetById(item.Id);
                        CertificateSpecialDocument = CreateSpecialDocumentViewModel(PlatformSpecialDocumentTypeConsts.Certificate);
                        _specialDocumentType = PlatformSpecialDocumentTypeConsts.Certificate;
                        break;

                    case TypeCertificate.TempCertificate:
                        //временное удостоверение
                        Model = GetDAO<TempCertificateIssueOperationDAO>().GetById(item.Id);
                        CertificateSpecialDocument = CreateSpecialDocumentViewModel(PlatformSpecialDocumentTypeConsts.TempCertificateIssueOperation);
                        _specialDocumentType = PlatformSpecialDocumentTypeConsts.TempCertificateIssueOperation;
                        break;
                }

                
                // In edit mode the operation type and person come from the stored operation, not
                // from the properties. IsEdit is forced to true whatever the caller passed.
                _operationType = Model.OperationType_Id.Value;
                IsEdit = true;
                _person = Model.Person_Id.Value;
                _personNumber = (Current.SelectedPersonInPersonDataForm == null)
                                    ?
                                        GetDAO<PersonDAO>().GetNumber(_person)
                                    :
                                         Current.SelectedPersonInPersonDataForm.Number.Value;
                _operationType = Model.OperationType_Id.Value;
                // This is an exact runtime type test, so a subclass of CertificateIssueOperation
                // would not match. Only a plain CertificateIssueOperation gets its education
                // document links loaded into the collection.
                if (Model.GetType() == typeof(CertificateIssueOperation))
                {
                    EducationDocumentICollection = new List<EducationDocument>();

                    foreach (EducationDocumentCertificateIssueOperation link in ((CertificateIssueOperation)Model).EducationDocumentCertificateIssueOperation)
                    {
                        EducationDocumentICollection.Add(link.EducationDocument);
                    }
                    EducationDocumentCollection = new EducationDocumentObservableCollection<EducationDocument>(EducationDocumentICollection,
                                                                     GetDAO<EducationDocumentDAO>(), IsReadOnly, 
                                                                     //isAdd
                                                                     true,
                                                                     IsEdit,
                                                                     AddItemFromFormCommand,
                                                                     DeleteEducationDocument);
                }

                // The certificate issue flag follows the loaded concrete type, using the same
                // exact type test as above.
                if (Model.GetType() == typeof(CertificateIssueOperation))
                {
                    _isCertificateIssue = true;
                }
                else
                {
                    _isCertificateIssue = false;
                }

                // The edit branch recreates the laminating bag view model but does not set its
                // HasSpecialDocument from the client option.
                LaminatingBagSpecialDocument = CreateSpecialDocumentViewModel(PlatformSpecialDocumentTypeConsts.LaminatingBag, null, true);
            }

            //данные для последнего удостоверения/временного удостоверения
            if (_operationType == 31 || _operationType == 17 || _operationType == 13)
            {
                // Prefilling from the earlier certificate runs only when fewer than six properties
                // were passed, and only for operation types 31, 17 and 13. Calls with six or more
                // properties are handled by the blocks further down.
                if (properties.Length < 6)
                {
                    if (executeType == ExecuteType.Create || executeType == ExecuteType.DEPRIVED_INFO)
                    {
                        // When creating, the active earlier certificate is fetched with
                        // captureSpecialDocument set to true and no date limit. Its nullable flags
                        // are copied with null turned into false.
                        certificateBefore = GetDAO<CommonCertificateOperationDAO>().GetActiveCertificateBeforeView(_personNumber, _isCertificate, 
                            true, //captureSpecialDocument
                            null);
                        if (certificateBefore != null)
                        {
                            Model.AI = certificateBefore.AI ?? false;
                            Model.AII = certificateBefore.AII ?? false;
                            Model.AIII = certificateBefore.AIII ?? false;
                            Model.AIV = certificateBefore.AIV ?? false;
                            Model.B = certificateBefore.B ?? false;
                            Model.C = certificateBefore.C ?? false;
                            Model.D = certificateBefore.D ?? false;
                            Model.E = certificateBefore.E ?? false;
                            Model.F = certificateBefore.F ?? false;
                            Model.Note = certificateBefore.Note;
                            Model.SpecialNotes = certificateBefore.SpecialNotes;

                            //Для диалога замены удостоверения
                            if (isLost && _operationType == 17)
                            {
                                //Наименование мед. учреждения выдавшего документ
                                Model.MedicalCertificateIssued = certificateBefore.IssuedMedical;
                                //Дата выдачи медицинского заключения
                                Model.MedicalCertificateIssueDate = certificateBefore.DateIssuedMedical;
                                //Номер медицинского заключения
                                Model.MedicalCertificateNumber = certificateBefore.NumberMedical;
                                //Дата протокола экзамена
                                Model.ExamProtocolDate = certificateBefore.ExamProtocolDate;
                                //Номер протокола экзамена
                                Model.ExamProtocolNumber = certificateBefore.ExamProtocolNumber;
                                //Наименование учреждения выдавшего протокол
                                Model.ExamIssueProtocol = certificateBefore.ExamIssueProtocol;
                            }

                            // Only in the lost replacement case for type 17 outside DEPRIVED_INFO
                            // are the earlier certificate's education documents fetched by its id.
                            // They are appended to the collection built in the Certificate case.
                            if (isLost && _operationType == 17 && executeType != ExecuteType.DEPRIVED_INFO)
                            {
                                //теперь вытаскиваем и сам документ об образовании если пришли из кнопки "Оформление в связи с утерей"
                                foreach (
                                    EducationDocument educationDocument in
                                        GetDAO<EducationDocumentDAO>().GetAllByCertificateId(certificateBefore.Id))
                                {
                                    EducationDocumentCollection.Add(educationDocument, true);
                                }
                            }
                        }
                    }
                    else
                    {
                        // When editing, the lookup passes false and this operation's
                        // OperationDate, so it finds the certificate that was active before this
                        // operation rather than the current one.
                        certificateBefore = GetDAO<CommonCertificateOperationDAO>().GetActiveCertificateBeforeView(_personNumber, _isCertificate,
                            false, Model.OperationDate);
                    }

                    // Whichever branch found it, an earlier certificate switches on replace mode.
                    // The heading depends on whether it was a certificate or a temporary
                    // certificate, and the view shows its serie, number, inspectorate, issue date
                    // and categories.
                    if (certificateBefore != null)
                    {
                        ReplaceCertificate = true;
                        if (certificateBefore.IsCertificate.Value)
                        {
                            CertificateBeforeType = "Предыдущее удостоверение";
                        }
                        else
                        {
                            CertificateBeforeType = "Предыдущее временное удостоверение";
                        }
                        CertificateBeforeView = new CertificateBeforeView(certificateBefore.Serie, certificateBefore.Number.Value,
                                                                          certificateBefore.InspectorateName, certificateBefore.DateIssued,
                                                                          certificateBefore.Categories);
                    }
                }
            }

            // Operation type 11 never enters the 31/17/13 block above, so it does not collide with
            // it. With fewer than six properties, or under the EPGU execute type, it switches to
            // the other-region mode with an empty earlier-certificate view.
            if ((_operationType == 11 && properties.Length < 6) || (_operationType == 11 && executeType == ExecuteType.EPGU))
            {
                IsNotStrangeCertificate = false;
                ReplaceCertificate = false;
                ReplaceStrangeCertificate = true;
                CertificateBeforeView = new CertificateBeforeView();
            }

            // With six properties outside DEPRIVED_INFO and EPGU, index 5 is the id of an earlier
            // operation. Its fields are copied as they are, with nullable values kept, unlike the
            // `?? false` copy above. ExamIssueProtocol is not copied here.
            if (properties.Length == 6 && executeType != ExecuteType.DEPRIVED_INFO && executeType != ExecuteType.EPGU)
            {
                var certificateBeforeOperation = GetDAO<CommonCertificateOperationDAO>().GetById((long)properties[5]);
                if (certificateBeforeOperation != null)
                {
                    Model.AI = certificateBeforeOperation.AI;
                    Model.AII = certificateBeforeOperation.AII;
                    Model.AIII = certificateBeforeOperation.AIII;
                    Model.AIV = certificateBeforeOperation.AIV;
                    Model.B = certificateBeforeOperation.B;
                    Model.C = certificateBeforeOperation.C;
                    Model.D = certificateBeforeOperation.D;
                    Model.E = certificateBeforeOperation.E;
                    Model.F = certificateBeforeOperation.F;
                    Model.Note = certificateBeforeOperation.Note;
                    Model.SpecialNotes = certificateBeforeOperation.SpecialNotes;
                    Model.MedicalCertificateIssued = certificateBeforeOperation.MedicalCertificateIssued;
                    Model.MedicalCertificateIssueDate = certificateBeforeOperation.MedicalCertificateIssueDate;
                    Model.MedicalCertificateNumber = certificateBeforeOperation.MedicalCertificateNumber;
                    Model.ExamProtocolDate = certificateBeforeOperation.ExamProtocolDate;
                    Model.ExamProtocolNumber = certificateBeforeOperation.ExamProtocolNumber;

                }
            }

            // In DEPRIVED_INFO a six-element call uses index 5 as a bool that picks between a
            // certificate statement (true) and a temporary certificate statement (false), with the
            // statement id at index 4. Seven- or eight-element calls carry exam data instead.
            if (executeType == ExecuteType.DEPRIVED_INFO)
            {
                if (properties.Length == 6)
                {
                    if ((bool) properties[5])
                    {
                        // A missing statement skips the whole prefill, including
                        // CheckCreateFromEPGUorExam. EPGUStatement_Id takes the statement's PguId.
                        // The person's currently active certificate is fetched now because it
                        // decides the operation type below.
                        var epguStatement = GetDAO<EPGUCertificateIssueStatementDAO>().GetById((long) properties[4]);
                        if (epguStatement != null)
                        {
                            Model.EPGUStatement_Id = epguStatement.PguId;
                            var activeCertificate = GetDAO<CommonCertificateOperationDAO>().GetActiveCertificate(_personNumber, _isCertificate);

                            #region проставление галок

                            // These assignments only set fields to true and never clear them, so
                            // values copied earlier stay set. A field ends up true if the
                            // statement's own flag or any of its theory or practice answers for
                            // that letter is true. A null answer compares as not true.
                            if (epguStatement.AI) Model.AI = true;
                            if (epguStatement.AII) Model.AII = true;
                            if (epguStatement.AIII) Model.AIII = true;
                            if (epguStatement.AIV) Model.AIV = true;
                            if (epguStatement.B) Model.B = true;
                            if (epguStatement.C) Model.C = true;
                            if (epguStatement.D) Model.D = true;
                            if (epguStatement.E) Model.E = true;
                            if (epguStatement.F) Model.F = true;

                            if (epguStatement.TheoryAI == true || epguStatement.PracticeAI == true) Model.AI = true;
                            if (epguStatement.TheoryAII == true || epguStatement.PracticeAII == true) Model.AII = true;
                            if (epguStatement.TheoryAIII == true || epguStatement.PracticeAIII == true) Model.AIII = true;
                            if (epguStatement.TheoryAIV == true || epguStatement.PracticeAIV == true) Model.AIV = true;
                            if (epguStatement.TheoryBOperationOfCar == true || epguStatement.TheoryBSafeExploitation == true || epguStatement.PracticeB == true) Model.B = true;
                            if (epguStatement.TheoryCOperationOfCar == true || epguStatement.TheoryCSafeExploitation == true || epguStatement.PracticeC == true) Model.C = true;
                            if (epguStatement.TheoryDOperationOfCar == true || epguStatement.TheoryDSafeExploitation == true || epguStatement.PracticeD == true) Model.D = true;
                            if (epguStatement.TheoryEOperationOfCar == true || epguStatement.TheoryESafeExploitation == true || epguStatement.PracticeE == true) Model.E = true;
                            if (epguStatement.TheoryFOperationOfCar == true || epguStatement.TheoryFSafeExploitation == true || epguStatement.PracticeF == true) Model.F = true;

                            #endregion

                            #region Особые отметки

                            // The notes are rebuilt from an empty string. Each non-blank note is
                            // appended after a comma unless its trimmed text already occurs in the
                            // notes. The search uses the trimmed raw text while the stored text
                            // has passed through UpRegister, so whether a repeat is found depends
                            // on what UpRegister returns.
                            Model.SpecialNotes = "";
                            if (!string.IsNullOrWhiteSpace(epguStatement.SpecialNotesAI))
                            {
                                if (Model.SpecialNotes == null || Model.SpecialNotes.IndexOf(epguStatement.SpecialNotesAI.Trim()) == -1)
                                {
                                    Model.SpecialNotes += "," + UpRegister(epguStatement.SpecialNotesAI);
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(epguStatement.SpecialNotesAII))
                            {
                                if (Model.SpecialNotes == null || Model.SpecialNotes.IndexOf(epguStatement.SpecialNotesAII.Trim()) == -1)
                                {
                                    Model.SpecialNotes += "," + UpRegister(epguStatement.SpecialNotesAII);
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(epguStatement.SpecialNotesAIII))
                            {
                                if (Model.SpecialNotes == null || Model.SpecialNotes.IndexOf(epguStatement.SpecialNotesAIII.Trim()) == -1)
                                {
                                    Model.SpecialNotes += "," + UpRegister(epguStatement.SpecialNotesAIII);
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(epguStatement.SpecialNotesAIV))
                            {
                                if (Model.SpecialNotes == null || Model.SpecialNotes.IndexOf(epguStatement.SpecialNotesAIV.Trim()) == -1)
                                {
                                    Model.SpecialNotes += "," + UpRegister(epguStatement.SpecialNotesAIV);
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(epguStatement.SpecialNotesB))
                            {
                                if (Model.SpecialNotes == null || Model.SpecialNotes.IndexOf(epguStatement.SpecialNotesB.Trim()) == -1)
                                {
                                    Model.SpecialNotes += "," + UpRegister(epguStatement.SpecialNotesB);
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(epguStatement.SpecialNotesC))
                            {
                                if (Model.SpecialNotes == null || Model.SpecialNotes.IndexOf(epguStatement.SpecialNotesC.Trim()) == -1)
                                {
                                    Model.SpecialNotes += "," + UpRegister(epguStatement.SpecialNotesC);
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(epguStatement.SpecialNotesD))
                            {
                                if (Model.SpecialNotes == null || Model.SpecialNotes.IndexOf(epguStatement.SpecialNotesD.Trim()) == -1)
                                {
                                    Model.SpecialNotes += "," + UpRegister(epguStatement.SpecialNotesD);
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(epguStatement.SpecialNotesE))
                            {
                                if (Model.SpecialNotes == null || Model.SpecialNotes.IndexOf(epguStatement.SpecialNotesE.Trim()) == -1)
                                {
                                    Model.SpecialNotes += "," + UpRegister(epguStatement.SpecialNotesE);
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(epguStatement.SpecialNotesF))
                            {
                                if (Model.SpecialNotes == null || Model.SpecialNotes.IndexOf(epguStatement.SpecialNotesF.Trim()) == -1)
                                {
                                    Model.SpecialNotes += "," + UpRegister(epguStatement.SpecialNotesF);
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(epguStatement.SpecialNotes))
                            {
                                if (Model.SpecialNotes == null || Model.SpecialNotes.IndexOf(epguStatement.SpecialNotes.Trim()) == -1)
                                {
                                    Model.SpecialNotes += "," + UpRegister(epguStatement.SpecialNotes);
                                }
                            }

                            // Every appended note starts with a comma, so the leading one is
                            // dropped. For example, ",X,Y" becomes "X,Y". An empty result is left
                            // as it is.
                            if (!string.IsNullOrWhiteSpace(Model.SpecialNotes) && Model.SpecialNotes.Length > 0 && Model.SpecialNotes[0] == ',')
                            {
                                Model.SpecialNotes = Model.SpecialNotes.Remove(0, 1);
                            }

                            #endregion

                            #region специальные поля EPGUCertificateIssueStatement

                            // Reason, medical and exam protocol fields are overwritten from the
                            // statement. This happens even when earlier steps already filled them.
                            Model.ReasonIssued = UpRegister(epguStatement.IssueReason);
                            Model.MedicalCertificateIssued = UpRegister(epguStatement.MedicalCertificateIssued);
                            Model.MedicalCertificateIssueDate = epguStatement.MedicalCertificateIssueDate;
                            Model.MedicalCertificateNumber = UpRegister(epguStatement.MedicalCertificateNumber);
                            Model.ExamProtocolDate = epguStatement.ExamProtocolDate;
                            Model.ExamProtocolNumber = UpRegister(epguStatement.ExamProtocolNumber);

                            #endregion

                            #region Поля которые отливаются при замене удостоверения

                            (Model as CertificateIssueOperation).SerieCertificateBefore = UpRegister(epguStatement.SerieCertificateBefore);
                            // The earlier number is kept only when it parses as an int greater
                            // than zero. For example, "0123" gives 123, while "-5", "0" and "12a"
                            // give null. convertedNumberAttempt keeps the parsed value for the
                            // view built below.
                            int convertedNumberAttempt = -1;
                            (Model as CertificateIssueOperation).NumberCertificateBefore = int.TryParse(epguStatement.NumberCertificateBefore, out convertedNumberAttempt) && convertedNumberAttempt > 0 ? Convert.ToInt32(epguStatement.NumberCertificateBefore) : (int?)null;
                            (Model as CertificateIssueOperation).IssueCertificateBefore = UpRegister(epguStatement.IssuedCertificateBefore);
                            (Model as CertificateIssueOperation).IssueDateCertificateBefore = epguStatement.IssueDateCertificateBefore;
                            (Model as CertificateIssueOperation).CategoryCertificateBefore = UpRegister(epguStatement.CategoryCertificateBefore);

                            #region Если нет действующего УС или ВУС - меняем тип операции ОБМЕН или ЗАМЕНА(здесь)
                            // With no active certificate, a statement that names an earlier serie
                            // or number turns the operation into type 11. The earlier-certificate
                            // view is then built from the statement's values, and Number is set
                            // only when the parse above gave a positive value.
                            if (activeCertificate == null)
                            {
                                if (!string.IsNullOrWhiteSpace((Model as CertificateIssueOperation).SerieCertificateBefore) ||
                                    (Model as CertificateIssueOperation).NumberCertificateBefore != null)
                                {
                                    IsNotStrangeCertificate = false;
                                    ReplaceCertificate = false;
                                    ReplaceStrangeCertificate = true;
                                    CertificateBeforeView = new CertificateBeforeView
                                    {
                                        Serie = (Model as CertificateIssueOperation).SerieCertificateBefore,
                                        Issued = (Model as CertificateIssueOperation).IssueCertificateBefore,
                                        DateIssued = (Model as CertificateIssueOperation).IssueDateCertificateBefore
                                    };
                                    if (convertedNumberAttempt > 0)
                                    {
                                        CertificateBeforeView.Number = convertedNumberAttempt;
                                    }
                                    Model.OperationType_Id = 11;
                                }
                            }
                            #endregion

                            #endregion

                            #region Если нашелся УС или ВУС - обмен(здесь) или замена(далее в коде)
                            // An active certificate turns the operation into type 17 with replace
                            // mode. The earlier-certificate view is then rebuilt from the
                            // certificate active before OperationDate, fetched without capturing
                            // its special document.
                            if(activeCertificate != null)
                            {
                                //вот здесь точно ЗАМЕНА
                                IsNotStrangeCertificate = true;
                                ReplaceCertificate = true;
                                ReplaceStrangeCertificate = false;
                                Model.OperationType_Id = 17;
                                certificateBefore = GetDAO<CommonCertificateOperationDAO>().GetActiveCertificateBeforeView(_personNumber, _isCertificate,
                                                                false, Model.OperationDate);
                                if (certificateBefore.IsCertificate.Value)
                                {
                                    CertificateBeforeType = "Предыдущее удостоверение";
                                }
                                else
                                {
                                    CertificateBeforeType = "Предыдущее временное удостоверение";
                                }
                                CertificateBeforeView = new CertificateBeforeView(certificateBefore.Serie, certificateBefore.Number.Value,
                                                                  certificateBefore.InspectorateName, certificateBefore.DateIssued,
                                                                  certificateBefore.Categories);
                            }
                            #endregion

                            #region Документы об образовании

                            // The plain list is replaced by a new one filled only from the
                            // statement's education documents.
                            var qualificationString = String.Empty;

                            EducationDocumentICollection = new List<EducationDocument>();
                            foreach (EPGUEducationDocument ed in epguStatement.EPGUEducationDocument)
                            {
                                #region проставление галок

                                if (ed.Categories != null)
                                {
                                    // "AI" is accepted only when the last "AI" ends the string or
                                    // "AI," appears. For example, "B,AI" has its last "AI" at
                                    // index 2, and 2+2 equals the length 4, so it counts. "AII,B"
                                    // has it at 0 with length 5 and no "AI,", so it does not
                                    // count. "AII" is checked the same way with a length of 3.
                                    if (ed.Categories.IndexOf("AI") != -1)
                                    {
                                        if (ed.Categories.Length == ed.Categories.LastIndexOf("AI") + 2 ||
                                            ed.Categories.IndexOf("AI,") != -1)
                                        {
                                            Model.AI = true;
                                        }
                                    }
                                    if (ed.Categories.IndexOf("AII") != -1)
                                    {
                                        if (ed.Categories.Length == ed.Categories.LastIndexOf("AII") + 3 ||
                                            ed.Categories.IndexOf("AII,") != -1)
                                        {
                                            Model.AII = true;
                                        }
                                    }

                                    // The remaining letters are plain substring tests, so any
                                    // occurrence of the letter anywhere in the category string
                                    // sets the field.
                                    if (ed.Categories.IndexOf("AIII") != -1)
                                        Model.AIII = true;
                                    if (ed.Categories.IndexOf("AIV") != -1)
                                        Model.AIV = true;
                                    if (ed.Categories.IndexOf("B") != -1)
                                        Model.B = true;
                                    if (ed.Categories.IndexOf("C") != -1)
                                        Model.C = true;
                                    if (ed.Categories.IndexOf("D") != -1)
                                        Model.D = true;
                                    if (ed.Categories.IndexOf("E") != -1)
                                        Model.E = true;
                                    if (ed.Categories.IndexOf("F") != -1)
                                        Model.F = true;

                                }
                                #endregion

                                #region проставление документа об образовании
                                // An existing education document is looked up by number, type,
                                // issuer, categories and person. A found document is added only if
                                // the operation does not already link one with the same four
                                // values. A missing one is built from the statement's data. A
                                // found document that is already linked adds nothing.
                                EducationDocument edEx = GetDAO<EducationDocumentDAO>().Get(
                                    ed.Number, ed.EducationDocumentType, ed.Issued, ed.Categories,
                                    Model.Person_Id.Value);
                                if (edEx != null &&
                                    !((Model as CertificateIssueOperation).EducationDocumentCertificateIssueOperation
                                    .Any(x => x.EducationDocument.Number == ed.Number
                                    && x.EducationDocument.Type == ed.EducationDocumentType
                                    && x.EducationDocument.Issued == ed.Issued
                                    && x.EducationDocument.Categories == ed.Categories))
                                    )
                                {
                                    EducationDocumentICollection.Add(edEx);
                                }
                                else
                                {
                                    if (edEx == null)
                                    {
                                        edEx = new EducationDocument();

                                        edEx.Categories = ed.Categories;
                                        edEx.Qualification = ed.Qualifications;
                                        edEx.Number = ed.Number;
                                        // An issue date is kept only when it has a value with a
                                        // year of 1900 or later. Otherwise it is stored as null.
                                        edEx.IssueDate = (ed.IssueDate.HasValue && ed.IssueDate.Value.Year >= 1900) ? ed.IssueDate : null;
                                        edEx.Issued = ed.Issued;
                                        edEx.Type = ed.EducationDocumentType;
                                        edEx.PhysicalPerson_Id = Model.Person_Id;
                                        edEx.Inspectorate_Id = Current.Inspectorate_Id;

                                        EducationDocumentICollection.Add(edEx);
                                    }
                                }
                                #endregion

                                #region проставление доп полей в операции для печати документов из ЕПГУ
                                // Qualifications are joined with ", " and the last two characters
                                // are cut off. For example, "Q1" and "Q2" give "Q1, Q2", and "Q1"
                                // followed by a null gives "Q1, ". The result replaces
                                // SpecialNotes only if the notes assembled above are empty.
                                qualificationString += ed.Qualifications + ", ";
                                #endregion
                            }
                            if(!string.IsNullOrEmpty(qualificationString))
                            {
                                qualificationString = qualificationString.Substring(0, qualificationString.Length - 2);
                            }
                            if(string.IsNullOrEmpty(Model.SpecialNotes))
                            {
                                Model.SpecialNotes = qualificationString;
                            }

                            // The observable collection is rebuilt only when the statement has at
                            // least one education document. With none, the earlier collection
                            // stays while the plain list is now empty.
                            if (epguStatement.EPGUEducationDocument.Count > 0)
                            {
                                EducationDocumentCollection = new EducationDocumentObservableCollection<EducationDocument>(EducationDocumentICollection,
                                                                 GetDAO<EducationDocumentDAO>(), IsReadOnly, 
                                                                 //isAdd
                                                                 true,
                                                                 IsEdit,
                                                                 AddItemFromFormCommand,
                                                                 DeleteEducationDocument);
                            }

                            #endregion

                            // This is called only after every statement-derived field and the
                            // operation type have been set.
                            CheckCreateFromEPGUorExam(Model);
                        }
                    }
                    else
                    {
                        // The temporary certificate statement sets only B through F, plus special
                        // notes and medical fields. It sets no exam protocol, no
                        // earlier-certificate fields and no education document objects.
                        var epguTempStatement = GetDAO<EPGUTempCertificateIssueStatementDAO>().GetById((long)properties[4]);
                        if (epguTempStatement != null)
                        {
                            Model.EPGUStatement_Id = epguTempStatement.PguId;
                            var activeCertificate = GetDAO<CommonCertificateOperationDAO>().GetActiveCertificate(_personNumber, _isCertificate);

                            #region проставление галок

                            if (epguTempStatement.B) Model.B = true;
                            if (epguTempStatement.C) Model.C = true;
                            if (epguTempStatement.D) Model.D = true;
                            if (epguTempStatement.E) Model.E = true;
                            if (epguTempStatement.F) Model.F = true;

                            #endregion

                            #region Особые отметки

                            Model.SpecialNotes = "";
                            if (!string.IsNullOrWhiteSpace(epguTempStatement.SpecialNotesAI))
                            {
                                if (Model.SpecialNotes == null || Model.SpecialNotes.IndexOf(epguTempStatement.SpecialNotesAI.Trim()) == -1)
                                {
                                    Model.SpecialNotes += "," + UpRegister(epguTempStatement.SpecialNotesAI);
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(epguTempStatement.SpecialNotesAII))
                            {
                                if (Model.SpecialNotes == null || Model.SpecialNotes.IndexOf(epguTempStatement.SpecialNotesAII.Trim()) == -1)
                                {
                                    Model.SpecialNotes += "," + UpRegister(epguTempStatement.SpecialNotesAII);
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(epguTempStatement.SpecialNotesAIII))
                            {
                                if (Model.SpecialNotes == null || Model.SpecialNotes.IndexOf(epguTempStatement.SpecialNotesAIII.Trim()) == -1)
                                {
                                    Model.SpecialNotes += "," + UpRegister(epguTempStatement.SpecialNotesAIII);
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(epguTempStatement.SpecialNotesAIV))
                            {
                                if (Model.SpecialNotes == null || Model.SpecialNotes.IndexOf(epguTempStatement.SpecialNotesAIV.Trim()) == -1)
                                {
                                    Model.SpecialNotes += "," + UpRegister(epguTempStatement.SpecialNotesAIV);
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(epguTempStatement.SpecialNotesB))
                            {
                                if (Model.SpecialNotes == null || Model.SpecialNotes.IndexOf(epguTempStatement.SpecialNotesB.Trim()) == -1)
                                {
                                    Model.SpecialNotes += "," + UpRegister(epguTempStatement.SpecialNotesB);
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(epguTempStatement.SpecialNotesC))
                            {
                                if (Model.SpecialNotes == null || Model.SpecialNotes.IndexOf(epguTempStatement.SpecialNotesC.Trim()) == -1)
                                {
                                    Model.SpecialNotes += "," + UpRegister(epguTempStatement.SpecialNotesC);
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(epguTempStatement.SpecialNotesD))
                            {
                                if (Model.SpecialNotes == null || Model.SpecialNotes.IndexOf(epguTempStatement.SpecialNotesD.Trim()) == -1)
                                {
                                    Model.SpecialNotes += "," + UpRegister(epguTempStatement.SpecialNotesD);
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(epguTempStatement.SpecialNotesE))
                            {
                                if (Model.SpecialNotes == null || Model.SpecialNotes.IndexOf(epguTempStatement.SpecialNotesE.Trim()) == -1)
                                {
                                    Model.SpecialNotes += "," + UpRegister(epguTempStatement.SpecialNotesE);
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(epguTempStatement.SpecialNotesF))
                            {
                                if (Model.SpecialNotes == null || Model.SpecialNotes.IndexOf(epguTempStatement.SpecialNotesF.Trim()) == -1)
                                {
                                    Model.SpecialNotes += "," + UpRegister(epguTempStatement.SpecialNotesF);
                                }
                            }
                            
                            // The same leading-comma removal as the certificate statement path,
                            // for the same reason.
                            if (!string.IsNullOrWhiteSpace(Model.SpecialNotes) && Model.SpecialNotes.Length > 0 && Model.SpecialNotes[0] == ',')
                            {
                                Model.SpecialNotes = Model.SpecialNotes.Remove(0, 1);
                            }

                            #endregion

                            #region специальные поля EPGUCertificateIssueStatement

                            Model.ReasonIssued = UpRegister(epguTempStatement.IssueReason);
                            Model.MedicalCertificateIssued = UpRegister(epguTempStatement.MedicalCertificateIssued);
                            Model.MedicalCertificateIssueDate = epguTempStatement.MedicalCertificateIssueDate;
                            Model.MedicalCertificateNumber = UpRegister(epguTempStatement.MedicalCertificateNumber);

                            #endregion

                            #region Если нашелся УС или ВУС - обмен
                            // An active certificate turns the operation into type 31. Without one,
                            // the operation type stays as passed.
                            if(activeCertificate != null)
                            {
                                Model.OperationType_Id = 31;
                            }
                            #endregion


                            #region Документы об образовании

                            var qualificationString = String.Empty;

                            EducationDocumentICollection = new List<EducationDocument>();
                            // The plain list is emptied, and the temporary statement's education
                            // documents only set fields and supply qualifications. No
                            // EducationDocument objects are added and the collection is not
                            // rebuilt.
                            foreach (var ed in epguTempStatement.EPGUTempEducationDocument)
                            {
                                #region проставление галок

                                if (ed.Categories != null)
                                {
                                    if (ed.Categories.IndexOf("B") != -1)
                                        Model.B = true;
                                    if (ed.Categories.IndexOf("C") != -1)
                                        Model.C = true;
                                    if (ed.Categories.IndexOf("D") != -1)
                                        Model.D = true;
                                    if (ed.Categories.IndexOf("E") != -1)
                                        Model.E = true;
                                    if (ed.Categories.IndexOf("F") != -1)
                                        Model.F = true;

                                }
                                #endregion

                                #region проставление доп полей в операции для печати документов из ЕПГУ
                                qualificationString += ed.Qualifications + ", ";
                                #endregion
                            }
                            if (!string.IsNullOrEmpty(qualificationString))
                            {
                                qualificationString = qualificationString.Substring(0, qualificationString.Length - 2);
                            }
                            if (string.IsNullOrEmpty(Model.SpecialNotes))
                            {
                                Model.SpecialNotes = qualificationString;
                            }

                            #endregion

                            CheckCreateFromEPGUorExam(Model);
                        }
                    }
                }
                else if (properties.Length == 7 || properties.Length == 8)
                {
                    // Index 5 must be true for the exam path to run. With eight properties, index
                    // 7 is a PGU id string. Index 4 is an array holding the passed categories
                    // string, the Exam, the Examinee, the reason text and the failed categories
                    // string, in that order.
                    if ((bool) properties[5])
                    {
                        var pguId = String.Empty;
                        if (properties.Length == 8)
                        {
                            pguId = (string) properties[7];
                        }
                        var examData = (object[]) properties[4];
                        var passedCategories = (string) examData[0];
                        var failedCategories = (string) examData[4];
                        var exam = (Exam) examData[1];
                        var examinee = (Examinee) examData[2];
                        var reasonIssued = (string) examData[3];
                        // The prefill needs both exam and examinee. The reason text and
                        // CheckCreateFromEPGUorExam below still run when either is null.
                        if (exam != null && examinee != null)
                        {
                            Model.EPGUStatement_Id = !string.IsNullOrEmpty(pguId) ? pguId : null;
                            var activeCertificate = GetDAO<CommonCertificateOperationDAO>().GetActiveCertificate(_personNumber, _isCertificate);
                            var certificateIssueOperation = Model as CertificateIssueOperation;

                            #region проставление галок по сданным экзаменам

                            // Unlike the statement paths, these are plain assignments, so they can
                            // also clear fields. B through F need a "(БЭ)" or "(ЭМ)" suffix. For
                            // example, "B(ЭМ),C(БЭ)" sets B and C and clears D, E and F. For a
                            // temporary certificate, AI through AIV are left alone.
                            if (!string.IsNullOrEmpty(passedCategories))
                            {
                                if (_isCertificate)
                                {
                                    // "AI" counts only where it is not followed by "I" or "V". For
                                    // example, "AII,AI" gives true, while "AIV" gives false.
                                    Model.AI = Regex.IsMatch(passedCategories, "AI(?![IV])");
                                    // "AII" counts only where it is not followed by "I". For
                                    // example, "AIII" alone gives false.
                                    Model.AII = Regex.IsMatch(passedCategories, "AII(?!I)");
                                    Model.AIII = passedCategories.IndexOf("AIII") != -1;
                                    Model.AIV = passedCategories.IndexOf("AIV") != -1;
                                }
                                Model.B = passedCategories.IndexOf("B(БЭ)") != -1 || passedCategories.IndexOf("B(ЭМ)") != -1;
                                Model.C = passedCategories.IndexOf("C(БЭ)") != -1 || passedCategories.IndexOf("C(ЭМ)") != -1;
                                Model.D = passedCategories.IndexOf("D(БЭ)") != -1 || passedCategories.IndexOf("D(ЭМ)") != -1;
                                Model.E = passedCategories.IndexOf("E(БЭ)") != -1 || passedCategories.IndexOf("E(ЭМ)") != -1;
                                Model.F = passedCategories.IndexOf("F(БЭ)") != -1 || passedCategories.IndexOf("F(ЭМ)") != -1;
                            }

                            #endregion

                            #region снятие галок по несданным экзаменам

                            // Failed categories clear fields and are collected for the message.
                            // For example, "AIV,B(БЭ)" contains "AI", but the lookahead rejects
                            // it, so AI is kept while AIV and B are cleared. That gives "AIV, B".
                            // B through F again match anywhere in the string.
                            if (!string.IsNullOrEmpty(failedCategories))
                            {
                                var notAddedCategories = String.Empty;
                                if (failedCategories.IndexOf("AI") != -1)
                                {
                                    if (Regex.IsMatch(failedCategories, "AI(?![IV])"))
                                    {
                                        Model.AI = false;
                                        notAddedCategories = notAddedCategories.Length > 0 ? notAddedCategories + ", AI" : "AI";
                                    }
                                }
                                if (failedCategories.IndexOf("AII") != -1)
                                {
                                    if (Regex.IsMatch(failedCategories, "AII(?!I)"))
                                    {
                                        Model.AII = false;
                                        notAddedCategories = notAddedCategories.Length > 0 ? notAddedCategories + ", AII" : "AII";
                                    }
                                }
                                if (failedCategories.IndexOf("AIII") != -1)
                                {
                                    Model.AIII = false;
                                    notAddedCategories = notAddedCategories.Length > 0 ? notAddedCategories + ", AIII" : "AIII";
                                }
                                if (failedCategories.IndexOf("AIV") != -1)
                                {
                                    Model.AIV = false;
                                    notAddedCategories = notAddedCategories.Length > 0 ? notAddedCategories + ", AIV" : "AIV";
                                }
                                if (failedCategories.IndexOf("B") != -1)
                                {
                                    Model.B = false;
                                    notAddedCategories = notAddedCategories.Length > 0 ? notAddedCategories + ", B" : "B";
                                }
                                if (failedCategories.IndexOf("C") != -1)
                                {
                                    Model.C = false;
                                    notAddedCategories = notAddedCategories.Length > 0 ? notAddedCategories + ", C" : "C";
                                }
                                if (failedCategories.IndexOf("D") != -1)
                                {
                                    Model.D = false;
                                    notAddedCategories = notAddedCategories.Length > 0 ? notAddedCategories + ", D" : "D";
                                }
                                if (failedCategories.IndexOf("E") != -1)
                                {
                                    Model.E = false;
                                    notAddedCategories = notAddedCategories.Length > 0 ? notAddedCategories + ", E" : "E";
                                }
                                if (failedCategories.IndexOf("F") != -1)
                                {
                                    Model.F = false;
                                    notAddedCategories = notAddedCategories.Length > 0 ? notAddedCategories + ", F" : "F";
                                }

                                // The plural message is chosen when splitting the collected names
                                // on commas gives more than one entry. In the example above, "AIV,
                                // B" splits into two entries.
                                if (notAddedCategories.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                                {
                                    _view.ShowMessage("Категории [" + notAddedCategories + "] не были добавлены в операцию, т.к. следующие типы экзаменов не были сданы: " + failedCategories,
                                                                MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                }
                                else
                                {
                                    _view.ShowMessage("Категория " + notAddedCategories + " не была добавлена в операцию, т.к. следующие типы экзаменов не были сданы: " + failedCategories,
                                                                MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                }
                            }

                            #endregion

                            // The notes are cleared, and the protocol is taken from the exam.
                            // Without an institution id, the protocol number is reduced to its
                            // last five digits: 1234567 becomes "34567" and 42 stays "42". With an
                            // institution id, it is kept whole.
                            Model.SpecialNotes = "";
                            Model.ExamProtocolDate = exam.ProtocolDate;
                            Model.ExamProtocolNumber = exam.Institution_Id.HasValue
                                                           ? exam.ProtocolNumber.ToString()
                                                           : (Convert.ToInt64(exam.ProtocolNumber) % 100000L).ToString();

                            #region Документы об образовании экзаменуемого

                            // Each examinee education document is matched using the number formed
                            // as "serie number", after UpRegister on each part. As in the
                            // statement path, a found document is added only if not yet linked,
                            // and a missing one is built new. A found document is not added when
                            // the operation is not a CertificateIssueOperation.
                            foreach (var doc in GetDAO<ExamineeEducationDocumentDAO>().Get(examinee.Id, examinee.Institution_Id, examinee.Institution_Guid))
                            {
                                var documentNumber = UpRegister(doc.Serie) + " " + UpRegister(doc.Number);
                                var documentType = UpRegister(doc.Type);
                                var documentIssued = UpRegister(doc.Issued);
                                var documentCategories = UpRegister(doc.Categories);

                                EducationDocument educationDocument = GetDAO<EducationDocumentDAO>().Get(
                                    documentNumber, documentType, documentIssued, documentCategories,
                                    Model.Person_Id.Value);
                                if (educationDocument != null && certificateIssueOperation != null &&
                                    !certificateIssueOperation.EducationDocumentCertificateIssueOperation
                                    .Any(x => x.EducationDocument.Number == documentNumber
                                    && x.EducationDocument.Type == documentType
                                    && x.EducationDocument.Issued == documentIssued
                                    && x.EducationDocument.Categories == documentCategories))
                                {
                                    EducationDocumentICollection.Add(educationDocument);
                                }
                                else if (educationDocument == null)
                                {
                                    educationDocument = new EducationDocument();

                                    educationDocument.Categories = documentCategories;
                                    educationDocument.Qualification = UpRegister(doc.Qualification);
                                    educationDocument.Number = documentNumber;
                                    // The same rule of year 1900 or later applies to the examinee
                                    // document's issue date.
                                    educationDocument.IssueDate = (doc.IssueDate.HasValue && doc.IssueDate.Value.Year >= 1900) ? doc.IssueDate : null;
                                    educationDocument.Issued = documentIssued;
                                    educationDocument.Type = documentType;
                                    educationDocument.PhysicalPerson_Id = Model.Person_Id;
                                    educationDocument.Inspectorate_Id = Current.Inspectorate_Id;

                                    EducationDocumentICollection.Add(educationDocument);
                                }

                                // For certificates the collection is rebuilt on every pass of the
                                // loop, so the last pass reflects the whole list. With no examinee
                                // documents it is not rebuilt here.
                                if (_isCertificate)
                                {
                                    EducationDocumentCollection = new EducationDocumentObservableCollection<EducationDocument>(EducationDocumentICollection,
                                                                     GetDAO<EducationDocumentDAO>(), IsReadOnly,
                                                                     //isAdd
                                                                     true,
                                                                     IsEdit,
                                                                     AddItemFromFormCommand,
                                                                     DeleteEducationDocument);
                                }
                            }

                            #endregion

                            #region Данные заявления ЕПГУ

                            // With a PGU id, the EPGU claim is loaded. A claim with a national
                            // earlier serie sets IsNational and adds a matching document of type
                            // "УДОСТОВЕРЕНИЕ" to the list. Its issuer text has "ГОСТЕХНАДЗОР"
                            // replaced by "ГТН", with the state name appended.
                            if (!string.IsNullOrEmpty(pguId))
                            {
                                var claim = GetDAO<EPGUCertificateIssueStatementDAO>().GetByPguId(pguId);
                                if (claim != null && !string.IsNullOrEmpty(claim.SerieCertificateBeforeNational))
                                {
                                    Model.IsNational = true;
                                    var nationalNumber = claim.SerieCertificateBeforeNational + " " + claim.NumberCertificateBeforeNational;
                                    var nationalIssued = claim.IssuedCertificateBeforeNational.Contains("ГОСТЕХНАДЗОР")
                                                             ? claim.IssuedCertificateBeforeNational.Replace("ГОСТЕХНАДЗОР", "ГТН") + " " + claim.StateOfExtraditionNational
                                                             : claim.IssuedCertificateBeforeNational;

                                    EducationDocument nationalDocument = GetDAO<EducationDocumentDAO>().Get(
                                        nationalNumber, "УДОСТОВЕРЕНИЕ", nationalIssued, null,
                                        Model.Person_Id.Value);
                                    if (nationalDocument != null && certificateIssueOperation != null &&
                                        !certificateIssueOperation.EducationDocumentCertificateIssueOperation
                                        .Any(x => x.EducationDocument.Number == nationalNumber
                                        && x.EducationDocument.Type == "УДОСТОВЕРЕНИЕ"
                                        && x.EducationDocument.Issued == nationalIssued))
                                    {
                                        EducationDocumentICollection.Add(nationalDocument);
                                    }
                                    else if (nationalDocument == null)
                                    {
                                        nationalDocument = new EducationDocument();

                                        nationalDocument.Categories = UpRegister(examinee.EducationDocumentCategories);
                                        nationalDocument.Qualification = UpRegister(examinee.EducationDocumentQualification);
                                        nationalDocument.Number = nationalNumber;
                                        nationalDocument.IssueDate = (claim.IssueDateCertificateBeforeNational.HasValue && claim.IssueDateCertificateBeforeNational.Value.Year >= 1900)
                                                                         ? claim.IssueDateCertificateBeforeNational
                                                                         : null;
                                        nationalDocument.Issued = nationalIssued;
                                        nationalDocument.Type = "УДОСТОВЕРЕНИЕ";
                                        nationalDocument.PhysicalPerson_Id = Model.Person_Id;
                                        nationalDocument.Inspectorate_Id = Current.Inspectorate_Id;

                                        EducationDocumentICollection.Add(nationalDocument);
                                    }

                                    // The collection is rebuilt here only for certificates whose
                                    // examinee has a non-null education document type name.
                                    if (_isCertificate && examinee.EducationDocumentTypeName != null)
                                    {
                                        EducationDocumentCollection = new EducationDocumentObservableCollection<EducationDocument>(EducationDocumentICollection,
                                                                         GetDAO<EducationDocumentDAO>(), IsReadOnly,
                                                                         //isAdd
                                                                         true,
                                                                         IsEdit,
                                                                         AddItemFromFormCommand,
                                                                         DeleteEducationDocument);
                                    }
                                }

                                // The earlier-certificate fields come from the claim using the
                                // same positive-int parse as the statement path. With no active
                                // certificate, a serie or number switches the operation to type 11
                                // in other-region mode.
                                if (claim != null)
                                {
                                    certificateIssueOperation.SerieCertificateBefore = UpRegister(claim.SerieCertificateBefore);
                                    int parsedNumber = -1;
                                    certificateIssueOperation.NumberCertificateBefore = int.TryParse(claim.NumberCertificateBefore, out parsedNumber) && parsedNumber > 0 ? parsedNumber : (int?)null;
                                    certificateIssueOperation.IssueCertificateBefore = UpRegister(claim.IssuedCertificateBefore);
                                    certificateIssueOperation.IssueDateCertificateBefore = claim.IssueDateCertificateBefore;
                                    certificateIssueOperation.CategoryCertificateBefore = UpRegister(claim.CategoryCertificateBefore);

                                    if (activeCertificate == null &&
                                        (!string.IsNullOrWhiteSpace(certificateIssueOperation.SerieCertificateBefore) ||
                                         certificateIssueOperation.NumberCertificateBefore != null))
                                    {
                                        IsNotStrangeCertificate = false;
                                        ReplaceCertificate = false;
                                        ReplaceStrangeCertificate = true;
                                        CertificateBeforeView = new CertificateBeforeView
                                        {
                                            Serie = certificateIssueOperation.SerieCertificateBefore,
                                            Issued = certificateIssueOperation.IssueCertificateBefore,
                                            DateIssued = certificateIssueOperation.IssueDateCertificateBefore
                                        };
                                        if (parsedNumber > 0)
                                        {
                                            CertificateBeforeView.Number = parsedNumber;
                                        }
                                        Model.OperationType_Id = 11;
                                    }
                                }
                            }

                            #endregion

                            // Medical certificate fields come from the examinee and overwrite any
                            // earlier values.
                            Model.MedicalCertificateNumber = UpRegister(examinee.MedicalCertificateNumber);
                            Model.MedicalCertificateIssued = UpRegister(examinee.MedicalCertificateIssued);
                            Model.MedicalCertificateIssueDate = examinee.MedicalCertificateIssueDate;

                            // When the operation already has education document links, the plain
                            // list and collection are rebuilt from those links alone, replacing
                            // the documents gathered above.
                            if (_isCertificate && certificateIssueOperation.EducationDocumentCertificateIssueOperation.Count > 0)
                            {
                                EducationDocumentICollection = new List<EducationDocument>();
                                foreach (EducationDocumentCertificateIssueOperation link in certificateIssueOperation.EducationDocumentCertificateIssueOperation)
                                {
                                    EducationDocumentICollection.Add(link.EducationDocument);
                                }
                                EducationDocumentCollection = new EducationDocumentObservableCollection<EducationDocument>(EducationDocumentICollection,
                                                                 GetDAO<EducationDocumentDAO>(), IsReadOnly,
                                                                 //isAdd
                                                                 true,
                                                                 IsEdit,
                                                                 AddItemFromFormCommand,
                                                                 DeleteEducationDocument);
                            }

                            // This runs after the type 11 switch. A found active certificate sets
                            // ReplaceCertificate and replaces CertificateBeforeView, so these
                            // later values win over the ones set from the claim.
                            certificateBefore = GetDAO<CommonCertificateOperationDAO>().GetActiveCertificateBeforeView(_personNumber, _isCertificate,
                                true, //captureSpecialDocument
                                null);
                            if (certificateBefore != null)
                            {
                                ReplaceCertificate = true;
                                if (certificateBefore.IsCertificate.Value)
                                {
                                    CertificateBeforeType = "Предыдущее удостоверение";
                                }
                                else
                                {
                                    CertificateBeforeType = "Предыдущее временное удостоверение";
                                }
                                CertificateBeforeView = new CertificateBeforeView(certificateBefore.Serie, certificateBefore.Number.Value,
                                                                                  certificateBefore.InspectorateName, certificateBefore.DateIssued,
                                                                                  certificateBefore.Categories);
                            }
                        }

                        // A non-empty reason from the exam data overwrites the reason. An empty
                        // one keeps the previous value.
                        if (!string.IsNullOrEmpty(reasonIssued))
                        {
                            Model.ReasonIssued = reasonIssued;
                        }

                        // This runs whenever index 5 is true, even when the exam or examinee was
                        // null and no prefill happened.
                        CheckCreateFromEPGUorExam(Model);
                    }
                }
            }

            // The flag is true for any value of region option 96 other than "0". It is passed to
            // the special mark query along with the current inspectorate and false.
            var isAddImportPenalty = GetDAO<RegionOptionDAO>().Get(96).ValueData != "0";
            ListCertificateSpecialMark = GetDAO<CertificateSpecialMarkDAO>().Get(GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id), false, isAddImportPenalty);
            // Submitted document types are offered sorted by name. The collection wraps the
            // operation's own SubmittedDocument set.
            SubmittedDocumentCollection = new DocumentObservableCollection<SubmittedDocument>(Model.SubmittedDocument,
                                                                                              GetDAO<SubmittedDocumentDAO>(),
                                                                                              GetDAO<SubmittedDocumentTypeDAO>()
                                                                                                  .GetAll().OrderBy(x => x.Name).ToList(),
                                                                                              IsReadOnly,
                                                                                              null,
                                                                                              IsEdit);
            // The certificate special document is always marked as present at this point, whatever
            // the view model started with.
            if (!CertificateSpecialDocument.HasSpecialDocument)
                CertificateSpecialDocument.HasSpecialDocument = true;
            // The handler is attached only after every assignment above, so none of the
            // constructor's own changes reach Model_PropertyChanged.
            Model.PropertyChanged += Model_PropertyChanged;
            // A separate unit of work is used just to fetch the person's latest SMEV response.
            // When one exists, the stored question is assigned after the try block and outside it,
            // so it is set even if updating the label fails.
            using (var uof = new UnitOfWork(false))
            {
                var dao = new SMEVQuestionDAO(uof);
                var que = dao.GetLastOnType(SMEVQuestionTypeEnum.Response, null, Model.Person_Id, null, null, false, false);
                if (que != null)
                {
                    try
                    {
                        // A missing control or one that is not a LinkLabel throws. The empty catch
                        // then skips the label text, colour and DeprivationInfo.
                        var linkLabel1 = (LinkLabel)_view.GetControlByName("linkLabel1");
                        linkLabel1.Text = "Данные запрашиваются";
                        linkLabel1.LinkColor = Color.SandyBrown;
                        DeprivationInfo = que;
                    }
                    catch
                    {
                    }
                    CreatedDeprivationInfoSMEVQuestion = que;
                }
            }

            // Paid actions are refreshed from a new list made from the operation's PaidAction set.
            CollectionHelper.Refresh(PaidActionCollection,
                                     new List<PaidAction>(Model.PaidAction));
            // The label shows the last protocol number, or the text "отсутствует" when
            // LastNumberProtocol is null or empty.
            ProtocolLabel = !String.IsNullOrEmpty(LastNumberProtocol) ? string.Format("Номер последнего протокола: {0}", LastNumberProtocol) : string.Format("Номер последнего протокола: отсутствует");
            // Under the EPGU execute type the certificate issue flag is cleared last, overriding
            // the value set from the concrete type.
            if (executeType == ExecuteType.EPGU)
            {
                IsCertificateIssue = false;
            }

            InputImages = new List<Photocopy>();
            OutputImages = new List<Photocopy>();
            // The base class receives the person number worked out in whichever branch ran above.
            base.PersonNumber = _personNumber;
            // With photocopies enabled, the image control is bound to this operation's name and to
            // Model.Id as read now. Otherwise it uses the bool constructor.
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModel = new ImageControlViewModel("CommonCertificateOperation", Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModel = new ImageControlViewModel(true);
            }
            // Input images are gathered from the submitted documents, which is why this line
            // follows the creation of SubmittedDocumentCollection.
            InputImages.AddRange(SubmittedDocumentCollection.TotalGetImages());

            // Each print flag is true only when its region option exists and its value is exactly
            // "1". Option 127 drives the first flag and option 128 the second.
            IsPrintStatement1 = ((GetDAO<RegionOptionDAO>().Get(127) != null) 
                && (GetDAO<RegionOptionDAO>().Get(127).ValueData == "1"));
            IsPrintStatement2 = ((GetDAO<RegionOptionDAO>().Get(128) != null)
                && (GetDAO<RegionOptionDAO>().Get(128).ValueData == "1"));

            // Passing a lambda means Model.Id is read each time the control invokes it, not
            // captured once as for the image control above.
            ImageControlModelOwnerSign = new ImageControlViewModel("CommonCertificateOwnerSign", () => Model.Id, IsReadOnly, null, true);

            // This flag is set last, so any code that checks it during construction sees false.
            _initialized = true;
        }
    }
}
