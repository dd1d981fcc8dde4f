/*
 * Runs the certificate tab of one person's card: it holds the active certificate and the archive
 * of earlier ones, and builds toolbars whose handlers check eligibility and then open an operation
 * form with a positional parameter array. Each form callback calls RefreshDataForm, which reloads
 * the active certificate, the archive list and the last stored deprivation query. A deprivation
 * check starts through DeprivationInfoRequest, runs DoSmevRequestDeprivationInfo on a pool thread
 * and stores the answer in DeprivationInfo. That setter paints linkLabel1 and, while the answer
 * has no result, starts a 10-second timer calling RefreshSmev, which a Mutex serialises. The
 * constructor must finish RefreshDataForm before _initialized turns true, and a lazily cached
 * lookup reports certificates found in the other-region registry.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.XtraLayout.Utils;
using System.Windows.Input;
using System.Windows;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Certificate.Views;
using IS.DaldeNia.UI.Certificate.WinControls;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Common.Delegates;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.DAL.Certificate;
using System.Threading;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.DAL.SMEV;
using IS.DaldeNia.UI.SpecialDocument.Helpers;
using System.Windows.Forms;
using System.Drawing;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    /// <summary>
    /// View model over CommonCertificateOperation rows loaded through CommonCertificateOperationDAO
    /// and shown by an ICertificateOperation view. Methods reach the shared data service through
    /// Client and the selection through _selectedItem.
    /// </summary>
    public class CommonCertificateIssueDataViewModel : AbstractOperationDataViewModel<CommonCertificateOperation, CommonCertificateOperationDAO, ICertificateOperation>
    {
        
        /// <summary>
        /// View passed to the constructor. Various paths cast it to
        /// CommonCertificateIssueDataWinControl, ICertificateUseSmev, IView and
        /// IDataView&lt;CommonCertificateOperation&gt;, so each of those paths needs the concrete
        /// view to implement that type.
        /// </summary>
        private ICertificateOperation _view;
        /// <summary>
        /// Person id (person.Id). It is used for DAO lookups and sent as the first element of every
        /// additionalParams array handed to the operation forms.
        /// </summary>
        private Int64 _person;
        /// <summary>
        /// Person number (person.Number.Value). Client keys its active-certificate, archive, check
        /// and rollback calls on this number, not on the id.
        /// </summary>
        private Int64 _personNumber;
        /// <summary>
        /// Chooses which certificate kind the tab works with. It selects the command set in
        /// CreateToolBar and is passed to the Client queries and to the timer's RefreshSmev calls.
        /// </summary>
        private bool _isCertificate;
        private PersonView _personView;
        private IPersonViewModel _personViewModel;
        /// <summary>
        /// Backing field for IsCertificateIssue. It starts true in the constructor and is then
        /// overwritten by RefreshActiviCertificate during the first RefreshDataForm.
        /// </summary>
        private bool _isCertificateIssue;
        /// <summary>
        /// Drop-down group holding the issue and replace commands. The constructor builds one, and
        /// CreateToolBar then replaces it with the instance that is actually placed on the bar.
        /// </summary>
        private MyGroupCommand addGroupCommand;
        /// <summary>
        /// Dependency property named "ArchiveBars" that backs ArchiveBar, with a null default. The
        /// constructor must assign a collection before CreateToolArchiveBar adds to it.
        /// </summary>
        public static readonly DependencyProperty ArchiveBarsProperty = DependencyProperty.Register("ArchiveBars",
            typeof(ObservableCollection<BarModel>), typeof(CommonCertificateIssueDataViewModel), new PropertyMetadata(null));
        private CertificateIssueView _certificate;
        /// <summary>
        /// Active certificate of the person, or null when there is none. It is set by
        /// RefreshActiviCertificate, and by RefreshSmev when fromRefresh is false; the card, edit,
        /// delete and SMEV paths all read it.
        /// </summary>
        public CertificateIssueView Certificate
        {
            get { return _certificate; }
            set
            {
                _certificate = value;
                OnPropertyChanged(() => Certificate);
            }
        }

        /// <summary>
        /// After a refresh this is true only when an active certificate exists and its
        /// IsCertificate flag is true; it is false for a temporary certificate or when there is
        /// none.
        /// </summary>
        public bool IsCertificateIssue
        {
            get
            {
                return _isCertificateIssue;
            }
            set
            {
                _isCertificateIssue = value;
                OnPropertyChanged(() => IsCertificateIssue);
            }
        }

        DocumentObservableCollection<EducationDocument> _educationDocumentCollection;
        public DocumentObservableCollection<EducationDocument> EducationDocumentCollection
        {
            get { return _educationDocumentCollection; }
            private set
            {
                _educationDocumentCollection = value;
                OnPropertyChanged(() => EducationDocumentCollection);
            }
        }

        /// <summary>
        /// Archive of the person's certificates. It starts over an empty list and is filled by
        /// RefreshCollection; its CurrentItem is the row that the archive commands and the
        /// double-click act on.
        /// </summary>
        public RangeListCollectionView ArchiveCertificateCollection { get; private set; }

        /// <summary>
        /// Caption for the base delete command, "Откатить" (roll back), which matches Delete: it
        /// rolls the active certificate back through Client.Rollback instead of removing a row.
        /// </summary>
        protected override string DeleteCaption
        {
            get
            {
                return "Откатить";
            }
        }
        /// <summary>
        /// False while the constructor runs and true after the first RefreshDataForm.
        /// DoSmevRequestDeprivationInfo returns null until then.
        /// </summary>
        bool _initialized;

        /// <summary>
        /// Serialises RefreshSmev between the UI thread and the polling timer's thread pool
        /// callbacks. Each WaitOne must be matched by a ReleaseMutex on that same thread.
        /// </summary>
        private Mutex SmevRefreshMutex;
        /// <summary>
        /// Repaints the deprivation link for a given answer. BeginInvoke queues the work on the
        /// control's UI thread, so the pool-thread callback and the polling timer can call this;
        /// the view must be a CommonCertificateIssueDataWinControl for the cast to succeed.
        /// </summary>
        public void SetDeprivationInfo(SMEVQuestion DeprivationInfo)
        {
            ((CommonCertificateIssueDataWinControl)_view).BeginInvoke(new Action(() =>
            {
                // Any exception raised while painting, such as a missing control or a null
                // ShortResultText reaching Contains, is shown to the user as a warning instead of
                // escaping on the UI thread.
                try
                {
                    // Colours for an answer that has a result: green when the text contains
                    // "Лишения отсутствуют" (no deprivations), red for "Действующее лишение"
                    // (active deprivation), black for any other text.
                    if (DeprivationInfo != null && DeprivationInfo.IsGotResult)
                    {
                        if (DeprivationInfo.ShortResultText.Contains("Лишения отсутствуют"))
                        {
                            ((LinkLabel)((ICertificateUseSmev)_view).GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            if (DeprivationInfo.ShortResultText.Contains("Действующее лишение"))
                            {
                                ((LinkLabel)((ICertificateUseSmev)_view).GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                ((LinkLabel)((ICertificateUseSmev)_view).GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Black;
                            }
                        }
                    }
                    else
                    {
                        // An answer without a result is red when its text contains "Ошибка"
                        // (error) and sandy brown otherwise, the same colour
                        // DeprivationInfoRequest uses while the request is pending.
                        if (DeprivationInfo != null && !DeprivationInfo.IsGotResult)
                        {
                            if (DeprivationInfo.ShortResultText.Contains("Ошибка"))
                            {
                                ((LinkLabel)((ICertificateUseSmev)_view).GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                            }
                            else
                            { 
                                ((LinkLabel)((ICertificateUseSmev)_view).GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.SandyBrown;
                            }
                        }
                    }
                    // The link text defaults to "Неизвестный статус запроса" (unknown request
                    // status) when ShortResultText is blank. Otherwise it is that text with every
                    // occurrence of SMEVIdentifire removed; for example, text "Ответ 123" with
                    // identifier "123" shows as "Ответ ". A null answer leaves both colour and
                    // text unchanged.
                    if (DeprivationInfo != null)
                    {
                    string replacement = "Неизвестный статус запроса";

                    if (!string.IsNullOrWhiteSpace(DeprivationInfo.ShortResultText))
                    {
                        if (string.IsNullOrWhiteSpace(DeprivationInfo.SMEVIdentifire))
                        {
                            replacement = DeprivationInfo.ShortResultText;
                        }
                        else
                        {
                            replacement = DeprivationInfo.ShortResultText.Replace(DeprivationInfo.SMEVIdentifire, string.Empty);
                        }
                    }

                    ((ICertificateUseSmev)_view).GetControlByName("linkLabel1").Text = replacement;
                    }
                }
                catch (Exception ex)
                {
                    ((IView)_view).ShowMessage(ExceptionHelper.GetFullMessage(ex),
                                                    MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            ));
        }

        /// <summary>
        /// Reading this property runs the USMTCertificate lookup on first access, so binding
        /// visibility to it triggers the registry queries.
        /// </summary>
        public bool IsVisibleUsmt
        {
            get
            {
                return !string.IsNullOrEmpty(USMTCertificate);
            }
        }

        /// <summary>
        /// Registry record found by the last USMTCertificate lookup, which is separate from the
        /// active Certificate. USMTCommonCertificateOperationInfo opens its details, and it stays
        /// null when nothing was found.
        /// </summary>
        private USMTCommonCertificateOperationView certificate { get; set; }

        /// <summary>
        /// Cached result message. An empty value counts as not yet computed, so a person with no
        /// registry match gets both queries again on every read.
        /// </summary>
        private string _usmtCertificate { get; set; }

        /// <summary>
        /// Message about a certificate found in the registry of certificates issued in other
        /// regions, or empty. It tries a passport match first and falls back to name plus birth
        /// date.
        /// </summary>
        public string USMTCertificate
        {
            get
            {
                if (string.IsNullOrEmpty(_usmtCertificate))
                {
                    // The person is reloaded by id on every uncached read, so edits saved to the
                    // person since the tab opened are used.
                    var person = this.GetDAO<PhysicalPersonDAO>().GetById(_person);
                    string message = string.Empty;
                    var usmtclient = new USMTCommonCertificateOperationViewDAO(_context);
                    // The passport branch runs only for an RF passport whose number, with spaces
                    // removed, is longer than 9 characters. The first 4 characters become the
                    // series and the next 6 the number: "45 10 123456" becomes "4510123456",
                    // giving series "4510" and number "123456", and anything after the tenth
                    // character is ignored.
                    if (person.IdentityDocumentType_Id == Core.Data.Consts.IdentityDocumentTypeConsts.PassportRF)
                    {
                        if (!string.IsNullOrEmpty(person.IdentityDocumentNumber) && person.IdentityDocumentNumber.Replace(" ", "").Length > 9)
                        {
                            string serial = person.IdentityDocumentNumber.Replace(" ", "").Substring(0, 4);
                            string number = person.IdentityDocumentNumber.Replace(" ", "").Substring(4, 6);
                            certificate = usmtclient.FindCertificateByDocument(serial, number);
                        }
                    }
                    
                    // A null here means the document type was not a passport, the number was too
                    // short, or the passport query found nothing; each of these cases falls
                    // through to the name search.
                    if (certificate != null)
                    {
                        message = "По лицу найдено удостоверение в реестре ФГИС УСМТ удостоверений, выданных в других регионах." +
                            Environment.NewLine + "Найдено по номеру паспорта " + person.IdentityDocumentNumber;
                    }
                    else
                    {
                        // Fallback search by first name, surname, middle name and birth date,
                        // which also runs for persons whose identity document is not a passport.
                        certificate = usmtclient.FindCertificateByFIO(person.Firstname, person.Surname, person.Middlename, person.BirthDate);
                        if (certificate != null)
                        {
                            message = "По лицу найдено удостоверение в реестре ФГИС УСМТ удостоверений, выданных в других регионах." +
                            Environment.NewLine + "Найдено по ФИО и дате рождения. ";
                        }
                    }
                    // Only a non-empty message sticks in the cache; an empty one means the next
                    // read searches again.
                    _usmtCertificate = message;
                }
                return _usmtCertificate;
            }        
        }

        /// <summary>
        /// Delegate type with the same signature as DoSmevRequestDeprivationInfo, so the request
        /// can be started with BeginInvoke and finished with EndInvoke in the callback.
        /// </summary>
        public delegate SMEVQuestion MySMEVQuestionDelegateDeprivationInfo(bool isUL,
                                                  long inspector_Id, long operation_Id,
                                                   DateTime? birthdate, string driverLicenseNum,
                                                  string surname, string firstName, string middleName, string numDoc, string GRZ, string uniqNumber);

        /// <summary>
        /// Bound to DoSmevRequestDeprivationInfo in the constructor, before any command can start a
        /// request.
        /// </summary>
        MySMEVQuestionDelegateDeprivationInfo _myAsyncSMEVQuestionDelegateDeprivationInfo;
        /// <summary>
        /// Last deprivation question, either returned by the asynchronous request or loaded from
        /// storage by RefreshSmev.
        /// </summary>
        public SMEVQuestion CreatedDeprivationInfoSMEVQuestion = null;
        /// <summary>
        /// Polling timer for an unanswered question. The DeprivationInfo setter disposes and
        /// recreates it, and RefreshSmev stops it with Change(-1, -1) once an answer has a result.
        /// </summary>
        private System.Threading.Timer DeprivationCheckTimer;
        /// <summary>
        /// Set to true when polling starts and back to false when RefreshSmev loads an answer that
        /// has a result.
        /// </summary>
        private bool needRefreshSmevAnswer;
        /// <summary>
        /// Completion callback of the asynchronous request, running on a pool thread. EndInvoke
        /// rethrows any exception from the request; it is discarded here, which leaves
        /// DeprivationInfo unchanged and the link on its pending text.
        /// </summary>
        private void CallbackMyAsyncSMEVQuestionDeprivationInfo(IAsyncResult result)
        {
            try
            {
                // Assigning DeprivationInfo from this pool thread works because its setter
                // repaints through SetDeprivationInfo, which marshals to the UI thread.
                DeprivationInfo = _myAsyncSMEVQuestionDelegateDeprivationInfo.EndInvoke(result);
                CreatedDeprivationInfoSMEVQuestion = DeprivationInfo;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends the administrative-violation request through a new SMEVAgent. The person argument
        /// is always _person, and an empty string is passed in the slot after operation_Id. It runs
        /// on a pool thread when started by DeprivationInfoRequest.
        /// </summary>
        public SMEVQuestion DoSmevRequestDeprivationInfo(bool isUL,
                                                  long inspector_Id, long operation_Id,
                                                  DateTime? birthdate, string driverLicenseNum,
                                                  string surname, string firstName, string middleName, string numDoc, string GRZ, string uniqNumber)
        {
            // Returns null before construction has finished, so the callback would store a null
            // answer, which the DeprivationInfo setter only records.
            if (_initialized)
            {
                SMEVAgent smev = new SMEVAgent();
                // Region option 162 sets the isIncreasedFrequency flag, which is true only when
                // the option exists and its ValueData is exactly "1"; a missing option gives
                // false.
                var regOpt = this.GetDAO<RegionOptionDAO>().Get(162); 
                bool isIncreasedFrequency = regOpt != null ? (regOpt.ValueData.Equals("1")) : false;
                return smev.AdmViolationRequest(isUL, inspector_Id, _person, operation_Id, "", birthdate,
                    driverLicenseNum, surname, firstName, middleName, numDoc, GRZ, uniqNumber, isIncreasedFrequency);
            }
            return null;
        }

        private SMEVQuestion _deprivationInfo;
        /// <summary>
        /// Repaints the deprivation link from the current DeprivationInfo synchronously, on the
        /// caller's thread, and does nothing without a view. RefreshSmev calls it only when
        /// fromRefresh is false.
        /// </summary>
        public void SetInitialize()
        {
            if (_view != null)
            {
                try
                {
                    // Uses the same colour mapping as SetDeprivationInfo: green, red or black when
                    // the answer has a result, and red or sandy brown when it does not.
                    if (DeprivationInfo != null && DeprivationInfo.IsGotResult)
                    {
                        if (DeprivationInfo.ShortResultText.Contains("Лишения отсутствуют"))
                        {
                            ((LinkLabel)((ICertificateUseSmev)_view).GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            if (DeprivationInfo.ShortResultText.Contains("Действующее лишение"))
                            {
                                ((LinkLabel)((ICertificateUseSmev)_view).GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                ((LinkLabel)((ICertificateUseSmev)_view).GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Black;
                            }
                        }
                    }
                    else
                    {
                        if (DeprivationInfo != null && !DeprivationInfo.IsGotResult)
                        {
                            if (DeprivationInfo.ShortResultText.Contains("Ошибка"))
                            {
                                ((LinkLabel)((ICertificateUseSmev)_view).GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                ((LinkLabel)((ICertificateUseSmev)_view).GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.SandyBrown;
                            }
                        }
                    }
                    // Uses the same text rule as SetDeprivationInfo: the unknown-status default
                    // for blank text, otherwise the text with the identifier removed.
                    if (DeprivationInfo != null)
                    {
                        string replacement = "Неизвестный статус запроса";

                        if (!string.IsNullOrWhiteSpace(DeprivationInfo.ShortResultText))
                        {
                            if (string.IsNullOrWhiteSpace(DeprivationInfo.SMEVIdentifire))
                            {
                                replacement = DeprivationInfo.ShortResultText;
                            }
                            else
                            {
                                replacement = DeprivationInfo.ShortResultText.Replace(DeprivationInfo.SMEVIdentifire, string.Empty);
                            }
                        }

                        ((ICertificateUseSmev)_view).GetControlByName("linkLabel1").Text = replacement;
                    }
                }
                catch (Exception ex)
                {
                    ((IView)_view).ShowMessage(ExceptionHelper.GetFullMessage(ex),
                                                    MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        } 

        /// <summary>
        /// Each read builds a new RelayCommand around DeprivationInfoRequest.
        /// </summary>
        public ICommand DeprivationInfoCommand
        {
            get
            {
                return new RelayCommand(DeprivationInfoRequest);
            }
        }

        /// <summary>
        /// Each read builds a new RelayCommand that opens the details of the registry record found
        /// by USMTCertificate.
        /// </summary>
        public ICommand USMTCommonCertificateOperationInfoCommand
        {
            get
            {
                return new RelayCommand(USMTCommonCertificateOperationInfo);
            }
        }

        /// <summary>
        /// Setting a non-null value repaints the link. If the answer has no result yet, it starts
        /// polling the stored answer. A null value only clears the field.
        /// </summary>
        public SMEVQuestion DeprivationInfo
        {
            // Holds the last assigned answer, from either the request callback or RefreshSmev.
            get { return _deprivationInfo; }
            set
            {
                _deprivationInfo = value;
                // Repainting goes through BeginInvoke, so this setter returns before the link
                // changes on screen.
                if (value != null)
                {
                    SetDeprivationInfo(value);
                    // While the answer has no result, polling starts or restarts. Because
                    // RefreshSmev assigns this property on every poll, an unanswered poll
                    // recreates the timer, so the next check is again 10 seconds later.
                    if (!value.IsGotResult)
                    {
                        needRefreshSmevAnswer = true;
                        if (needRefreshSmevAnswer)
                        {
                            // Disposing the previous timer first means repeated assignments never
                            // leave more than one timer calling RefreshSmev.
                            DeprivationCheckTimer?.Dispose();
                            // RefreshSmev is called with fromRefresh true, so the timer only
                            // reloads the stored answer and never re-queries the active
                            // certificate. The callback runs on a thread-pool thread.
                            DeprivationCheckTimer = new System.Threading.Timer((o) => { RefreshSmev(true, _isCertificate); });
                            // The first tick comes after 10000 ms and then repeats every 10000 ms
                            // until Change(-1, -1) in RefreshSmev stops it.
                            DeprivationCheckTimer.Change(10000, 10000);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the information form for the registry record found by the last USMTCertificate
        /// lookup, and does nothing when no record was found or the lookup has not run. The 10L
        /// argument is passed through to GetByObjectId unchanged.
        /// </summary>
        private void USMTCommonCertificateOperationInfo()
        {
            if (certificate != null)
            {
                _view.USMTInformationMessageForm.Execute(Platform.Core.Data.Enum.ExecuteType.Show, 
                   new USMTInformationMessageDAO(_context).GetByObjectId(certificate.Id, 10L), null, null);
            }

        }


        /// <summary>
        /// Starts a deprivation query for the person. Certificate.Id is sent as the operation id,
        /// so the call needs an active certificate, and RefreshSmev later finds the stored answer
        /// by that same id.
        /// </summary>
        private void DeprivationInfoRequest()
        {
            if (_view != null)
            {
                var person = this.GetDAO<PhysicalPersonDAO>().GetById(_person);
                // All three names and the birth date must be non-null. Empty strings pass this
                // check, because only null is tested.
                if ((person.Firstname != null) && (person.Middlename != null) && (person.Surname != null) &&
                    person.BirthDate != null)
                {
                    // Switching the link to "Данные запрашиваются" (data requested) in sandy brown
                    // and setting the button tooltip is best effort: any failure here is ignored
                    // and the request is still sent.
                    try
                    {
                        ((ICertificateUseSmev)_view).GetControlByName("linkLabel1").Text = "Данные запрашиваются";
                        ((LinkLabel)((ICertificateUseSmev)_view).GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.SandyBrown;
                        ((ICertificateUseSmev)_view).SetVisibleToolTip(((ICertificateUseSmev)_view).GetControlByName("btnDeprivationInfo"), "Производится запрос СМЭВ");
                        
                    }
                    catch { }

                    {
                       // BeginInvoke runs DoSmevRequestDeprivationInfo on a pool thread and
                       // returns at once; the result arrives in
                       // CallbackMyAsyncSMEVQuestionDeprivationInfo. The licence number, GRZ and
                       // uniqNumber are sent empty, and a null document number becomes "".
                       _myAsyncSMEVQuestionDelegateDeprivationInfo.BeginInvoke(false, IS.DaldeNia.Platform.DAL.Common.Current.Inspector_Id,
                            Certificate.Id, person.BirthDate, "",
                            person.Surname, person.Firstname, person.Middlename,
                            (person.IdentityDocumentNumber != null ? person.IdentityDocumentNumber : ""),
                            "", "", CallbackMyAsyncSMEVQuestionDeprivationInfo, null);
                    }
                }
                else
                {
                    // Builds one line for each missing field and then appends a closing request to
                    // fill them in. For example, a missing middle name and birth date give two
                    // lines followed by that sentence.
                    string textToShow = "";
                    if (person.Firstname == null)
                    {
                        textToShow = textToShow + "Не заполнено имя," + Environment.NewLine;
                    }
                    if (person.Middlename == null)
                    {
                        textToShow = textToShow + "Не заполнено отчество," + Environment.NewLine;
                    }
                    if (person.Surname == null)
                    {
                        textToShow = textToShow + "Не заполнена фамилия," + Environment.NewLine;
                    }
                    if (person.BirthDate == null)
                    {
                        textToShow = textToShow + "Не дата рождения," + Environment.NewLine;
                    }
                    textToShow = textToShow + "пожалуйста заполните необходимые поля для запроса.";

                    ((IView)_view).ShowMessage(textToShow,
                                              MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                
            }
           
        }

        /// <summary>
        /// Layout visibility of the SMEV block: RefreshSmev sets it to Always when there is an
        /// active certificate and to Never otherwise.
        /// </summary>
        DevExpress.XtraLayout.Utils.LayoutVisibility _needToBeVisibleSmev;
        public DevExpress.XtraLayout.Utils.LayoutVisibility NeedToBeVisibleSmev
        {
            get { return _needToBeVisibleSmev; }
            set
            {
                _needToBeVisibleSmev = value;
                OnPropertyChanged(() => NeedToBeVisibleSmev);
            }
        }
        /// <summary>
        /// The order of steps matters. The mutex and the delegate come first, then the toolbars
        /// (which read _isCertificate), then the person fields, then RefreshDataForm (which needs
        /// _personNumber, _view and the mutex), and _initialized is set last.
        /// </summary>
        public CommonCertificateIssueDataViewModel(ICertificateOperation view, IPersonViewModel personViewModel, PersonView person, bool isCertificate)
            : base(view, person)
        {
            _isCertificateIssue = true;
            addGroupCommand = new MyGroupCommand()
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png")
            };
            // Must exist before RefreshDataForm, which reaches RefreshSmev and its WaitOne through
            // RefreshActiviCertificate.
            SmevRefreshMutex = new Mutex();
            _myAsyncSMEVQuestionDelegateDeprivationInfo = new MySMEVQuestionDelegateDeprivationInfo(DoSmevRequestDeprivationInfo);
            // Assigned before CreateToolBar, which chooses between the permanent and temporary
            // command sets based on this flag.
            _isCertificate = isCertificate;
            // Any bars already present are cleared, so the bar built by CreateToolBar becomes the
            // only one.
            this.Bars.Clear();
            CreateToolBar();
            // ArchiveBar has a null default, so it must be assigned here before
            // CreateToolArchiveBar adds to it.
            ArchiveBar = new ObservableCollection<BarModel>();
            CreateToolArchiveBar();
            this.IsSelecting = false;
            // Starts empty; the first RefreshDataForm fills it only if the person has an active
            // certificate.
            ArchiveCertificateCollection = new RangeListCollectionView(new List<CertificateIssueView>());
            _person = person.Id;
            _personView = person;
            _personViewModel = personViewModel;
            _personNumber = person.Number.Value;
            _view = view;
            // The first load happens while _initialized is still false.
            RefreshDataForm();        
            _initialized = true;
        }

        /// <summary>
        /// True from the 16th birthday on, counted as the category setters count it.
        /// </summary>
        private bool ChechAge()
        {
            bool result = false;
            // GetBirthDate yields a DateTime that is used directly. A person born on 29 February
            // reaches 16 on 28 February in a non-leap year, because AddYears moves the date back
            // to that day.
            var birthDate = this.GetDAO<PersonDAO>().GetBirthDate(_person);
            if (birthDate.AddYears(16) <= DateTime.Today)
                result=true;
            else
                result=false;
            return result;
        }

        /// <summary>
        /// Issues a permanent certificate. Checks run in order: guard control, operation
        /// permission, age 16, deprivation, violations, and finally no active certificate. The
        /// first check that fails shows its message and stops.
        /// </summary>
        private void GiveCertificateIssue()
        {
            // A true result from CheckGuardControlByPerson ends the action; that check decides for
            // itself whether to show any message.
            if (CheckGuardControlByPerson(_person_Id.Value))
                return;
            if (!this.GetDAO<OperationDAO>().CanCreateOperation())
            {
                _view.ShowMessage("Создание операции возможно только по заявлению с портала гос. услуг.",
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (!ChechAge())
            {
                _view.ShowMessage("Гражданин младше 16 лет на момент выдачи. Открытие категорий доступно только для граждан 16 лет и старше.", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // IsDeprivation comes from the PersonView captured in the constructor, so a
            // deprivation recorded later is seen only after that object changes.
            if (_personView.IsDeprivation.Value)
            {
                _view.ShowMessage("Запрещено выдавать удостоверение лицам, у которых имеется лишение.",
                    MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (!this.CheckPersonViolations())
            {
                return;
            }            
            // Issuing is allowed only when the person has no active certificate of the kind this
            // tab loads.
            if (Certificate != null)
            {
                _view.ShowMessage("Запрещено выдавать удостоверение лицам, у которых имеется удостоверение.",
                                               MessageBoxButton.OK, MessageBoxImage.Stop);
                return;
            }

            // The form reads these parameters by position: person id, certificate kind, the
            // operation type code 19L, and false. Adding or reordering entries changes what the
            // form receives.
            object[] additionalParams = new object[] {
                        _person,
                        Core.Data.Consts.Certificate.TypeCertificate.Certificate, 19L,false
                       };

            // The callback reloads the tab and also updates the person tab's label through
            // _personViewModel.
            _view.CommonCertificateOperationForm.Execute(Platform.Core.Data.Enum.ExecuteType.Create,
                    null, item =>
                    {
                        RefreshDataForm();
                        _personViewModel.UpdateTabLabel();
                    }, additionalParams);
            

        }

        /// <summary>
        /// Issues a permanent certificate from the temporary-certificate tab. It requires an
        /// existing active certificate, and adds true and that certificate's Id as fifth and sixth
        /// parameters.
        /// </summary>
        private void GiveCertificateIssueForTempRegastration()
        {
            if (CheckGuardControlByPerson(_person_Id.Value))
                return;
            if (!this.GetDAO<OperationDAO>().CanCreateOperation())
            {
                _view.ShowMessage("Создание операции возможно только по заявлению с портала гос. услуг.",
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (!ChechAge())
            {
                _view.ShowMessage("Гражданин младше 16 лет на момент выдачи. Открытие категорий доступно только для граждан 16 лет и старше.", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }          
            if (Certificate == null)
            {
                _view.ShowMessage("Отсутствует временное удостоверение",
                                               MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (_personView.IsDeprivation.Value)
            {
                _view.ShowMessage("Запрещено заменять удостоверения,так как есть лишение.",
                    MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (!this.CheckPersonViolations())
            {
                return;
            }
            // This query always asks for the permanent kind (true), whatever this tab's kind is.
            // The operation code becomes 17L when a permanent certificate is found and stays 19L
            // otherwise.
            var certificate = Client.GetActiveCertificateView(_personNumber, true);
            Int64 operationType = 19L;
            if (certificate != null)
            {
                operationType = 17L;
            }

           object[] additionalParams = new object[] {
                        _person,
                        Core.Data.Consts.Certificate.TypeCertificate.Certificate, operationType,false,true,Certificate.Id
                       };

            _view.CommonCertificateOperationForm.Execute(Platform.Core.Data.Enum.ExecuteType.Create,
                    null, item => { RefreshDataForm(); }, additionalParams);

        }

        /// <summary>
        /// Issues a temporary certificate with code 18L. Unlike GiveCertificateIssue, it does not
        /// check for an existing active certificate.
        /// </summary>
        private void GiveTempCertificateIssue()
        {
            if (CheckGuardControlByPerson(_person_Id.Value))
                return;
            if (!this.GetDAO<OperationDAO>().CanCreateOperation())
            {
                _view.ShowMessage("Создание операции возможно только по заявлению с портала гос. услуг.",
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (!ChechAge())
            {
                _view.ShowMessage("Гражданин младше 16 лет на момент выдачи. Открытие категорий доступно только для граждан 16 лет и старше.", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (_personView.IsDeprivation.Value)
            {
                _view.ShowMessage("Запрещено выдавать удостоверение лицам, у которых имеется лишение.",
                    MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (!this.CheckPersonViolations())
            {
                return;
            }

            object[] additionalParams = new object[] {
                        _person,
                        Core.Data.Consts.Certificate.TypeCertificate.TempCertificate, 18L,
                        false
                       };

            _view.CommonCertificateOperationForm.Execute(Platform.Core.Data.Enum.ExecuteType.Create,
                   null, item => { RefreshDataForm(); }, additionalParams);


        }

        /// <summary>
        /// Replaces a temporary certificate with code 31L. It runs only when the active certificate
        /// exists and is not a permanent one, and it skips the operation-permission and age checks.
        /// </summary>
        private void ReplaceTempCertificateIssue()
        {
            if (CheckGuardControlByPerson(_person_Id.Value))
                return;
            if (_personView.IsDeprivation.Value)
            {
                _view.ShowMessage("Запрещено заменять временное удостоверение,так как есть лишение.",
                    MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (!this.CheckPersonViolations())
            {
                return;
            }
            // With no active certificate, or with a permanent one, control falls through to the
            // refusal message below.
            if (Certificate != null)
            {
                if (!Certificate.IsCertificate.Value)
                {
                    object[] additionalParams = new object[] {
                            _person,
                            Core.Data.Consts.Certificate.TypeCertificate.TempCertificate, 31L,false
                       };

                    _view.CommonCertificateOperationForm.Execute(Platform.Core.Data.Enum.ExecuteType.Create,
                            null, item => { RefreshDataForm(); }, additionalParams);
                    return;
                }
            }
            _view.ShowMessage("Запрещено заменять временное удостоверение.",
                                          MessageBoxButton.OK, MessageBoxImage.Information);

        }


        /// <summary>
        /// Replaces a permanent certificate with code 17L. All checks must pass and the active
        /// certificate must exist with IsCertificate true.
        /// </summary>
        private void ReplaceCertificateIssue()
        {
            if (CheckGuardControlByPerson(_person_Id.Value))
                return;
            if (!this.GetDAO<OperationDAO>().CanCreateOperation())
            {
                _view.ShowMessage("Создание операции возможно только по заявлению с портала гос. услуг.",
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (!ChechAge())
            {
                _view.ShowMessage("Гражданин младше 16 лет на момент выдачи. Открытие категорий доступно только для граждан 16 лет и старше.", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (_personView.IsDeprivation.Value)
            {
                _view.ShowMessage("Запрещено заменять удостоверения,так как есть лишение.",
                    MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (!this.CheckPersonViolations())
            {
                return;
            }
            if (Certificate != null)
            {
                if (Certificate.IsCertificate.Value)
                {
                     object[] additionalParams = new object[] {
                            _person,
                            Core.Data.Consts.Certificate.TypeCertificate.Certificate, 17L,false
                       };

                    _view.CommonCertificateOperationForm.Execute(Platform.Core.Data.Enum.ExecuteType.Create,
                            null, item => { RefreshDataForm(); }, additionalParams);

                    return;
                }
            }
            _view.ShowMessage("Запрещено заменять удостоверения.",
                                          MessageBoxButton.OK, MessageBoxImage.Stop);


        }

        /// <summary>
        /// Replacement after loss uses code 17L with an extra fifth parameter, true. It skips the
        /// operation-permission check that ReplaceCertificateIssue makes.
        /// </summary>
        private void ReplaceLostCertificateIssue()
        {
            if (CheckGuardControlByPerson(_person_Id.Value))
                return;
            if (!ChechAge())
            {
                _view.ShowMessage("Гражданин младше 16 лет на момент выдачи. Открытие категорий доступно только для граждан 16 лет и старше.", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (_personView.IsDeprivation.Value)
            {
                _view.ShowMessage("Запрещено заменять удостоверения,так как есть лишение.",
                    MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (!this.CheckPersonViolations())
            {
                return;
            }
            if (Certificate != null)
            {
                if (Certificate.IsCertificate.Value)
                {
                    object[] additionalParams = new object[] {
                            _person,
                            Core.Data.Consts.Certificate.TypeCertificate.Certificate, 17L ,false,
                            true
                       };

                    _view.CommonCertificateOperationForm.Execute(Platform.Core.Data.Enum.ExecuteType.Create,
                            null, item => { RefreshDataForm(); }, additionalParams);

                    return;
                }
            }
            _view.ShowMessage("Запрещено заменять удостоверения.",
                                          MessageBoxButton.OK, MessageBoxImage.Stop);
        }

        /// <summary>
        /// Opens additional categories with code 13L. It needs a permanent active certificate and
        /// no deprivation, and it runs neither the operation-permission nor the violations check.
        /// </summary>
        private void OpenNewCategorie()
        {
            if (CheckGuardControlByPerson(_person_Id.Value))
                return;
            if (!ChechAge())
            {
                _view.ShowMessage("Гражданин младше 16 лет на момент выдачи. Открытие категорий доступно только для граждан 16 лет и старше.", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (!_personView.IsDeprivation.Value)
            {
                if (Certificate != null)
                {
                    if (Certificate.IsCertificate.Value)
                    {
                        object[] additionalParams = new object[] {
                            _person,
                            Core.Data.Consts.Certificate.TypeCertificate.Certificate, 13L,false
                       };

                        _view.CommonCertificateOperationForm.Execute(Platform.Core.Data.Enum.ExecuteType.Create,
                                null, item => { RefreshDataForm(); }, additionalParams);

                        return;
                    }
                }
                _view.ShowMessage("Разрешено открывать категории,если уже имеется удостоверение.",
                                              MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                _view.ShowMessage("Запрещено открывать категории,так как есть лишение.",
                                                     MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
        }

        /// <summary>
        /// Replaces a certificate received from another inspection with code 11L. It requires that
        /// no active certificate exists, and here the violations check runs before the deprivation
        /// check.
        /// </summary>
        private void ReplaceStrangeCertificateIssue()
        {
            if (CheckGuardControlByPerson(_person_Id.Value))
                return;
            if (!this.GetDAO<OperationDAO>().CanCreateOperation())
            {
                _view.ShowMessage("Создание операции возможно только по заявлению с портала гос. услуг.",
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (!ChechAge())
            {
                _view.ShowMessage("Гражданин младше 16 лет на момент выдачи. Открытие категорий доступно только для граждан 16 лет и старше.", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (!this.CheckPersonViolations())
            {
                return;
            }
            if (_personView.IsDeprivation.Value)
            {
                _view.ShowMessage("Запрещено выдавать удостоверение лицам, у которых имеется лишение.",
                    MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (Certificate != null)
            {
                _view.ShowMessage("Запрещено заменять удостоверение.",
                                               MessageBoxButton.OK, MessageBoxImage.Stop);
                return;
            }

            object[] additionalParams = new object[] {
                        _person,
                        Core.Data.Consts.Certificate.TypeCertificate.Certificate, 11L,false
                       };
            _view.CommonCertificateOperationForm.Execute(Platform.Core.Data.Enum.ExecuteType.Create,
                    null, item =>
                    {
                        RefreshDataForm();
                    }, additionalParams);

        }

        /// <summary>
        /// Each read builds a new command, and UserHasRights("IN") is evaluated at that moment. The
        /// bars are filled once in the constructor, so rights are read when the tab is created.
        /// </summary>
        private MyParentCommand AddCertificateIssueCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.CertificateIssue, GiveCertificateIssue, UserHasRights("IN"))
                {
                    Caption = "Выдать удостоверение"
                };
            }
        }

        private MyParentCommand AddCertificateIssueForTempCertificateDataFormCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.CertificateIssue, GiveCertificateIssueForTempRegastration, UserHasRights("IN"))
                {
                    Caption = "Выдать удостоверение"
                };
            }
        }


        private MyParentCommand AddTempCertificateIssueCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.CertificateIssue, GiveTempCertificateIssue, UserHasRights("IN"))
                {
                    Caption = "Выдать временное удостоверение"
                };
            }
        }

        private MyParentCommand ReplaceTempCertificateIssueCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.CertificateIssue, ReplaceTempCertificateIssue, UserHasRights("IN"))
                {
                    Caption = "Замена временного удостоверения"
                };
            }
        }

        private MyParentCommand ReplaceCertificateIssueCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.CertificateIssue, ReplaceCertificateIssue, UserHasRights("IN"))
                {
                    Caption = "Замена удостоверения"
                };
            }
        }

        private MyParentCommand ReplaceLostCertificateIssueCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.CertificateIssue, ReplaceLostCertificateIssue, UserHasRights("IN"))
                {
                    Caption = "Замена удостоверения при утере "
                };
            }
        }

        private MyParentCommand ReplaceStrangeCertificateIssueCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.CertificateIssue, ReplaceStrangeCertificateIssue, UserHasRights("IN"))
                {
                    Caption = "Замена удостоверения, полученного в другой инспекции"
                };
            }
        }

        private MyParentCommand OpenNewCategorieCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.CertificateIssue, OpenNewCategorie, UserHasRights("IN"))
                {
                    Caption = "Открытие дополнительных категорий"
                };
            }
        }

        /// <summary>
        /// The view command is always enabled (true) and opens the active certificate read-only,
        /// even when the person has a deprivation.
        /// </summary>
        private MyParentCommand ShowActiveCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.CertificateIssue, ShowActive, true)
                {
                    Caption = "Просмотр",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/form_green_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/form_green_16.png")
                };
            }
        }

        /// <summary>
        /// Archive edit needs the "UP" right and opens the selected archive row in Update mode.
        /// </summary>
        private MyParentCommand EditArchiveTimeResolutionIssueCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.CertificateIssue, EditArchiveCertificate, UserHasRights("UP"))
                {
                    Caption = "Корректировка архивного временного разрешения",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png")
                };
            }
        }

        /// <summary>
        /// Archive delete needs the "DL" right and goes through DeleteArchiveTimeResolutionIssue.
        /// </summary>
        private MyParentCommand DeleteArchiveTimeResolutionIssueCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.CertificateIssue, DeleteArchiveTimeResolutionIssue, UserHasRights("DL"))
                {
                    Caption = "Удалить временное разрешение из архива",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png")
                };
            }
        }

        /// <summary>
        /// Bar collection for the archive grid, stored in the dependency property so bindings
        /// observe replacement of the whole collection.
        /// </summary>
        public ObservableCollection<BarModel> ArchiveBar
        {
            get { return (ObservableCollection<BarModel>)GetValue(ArchiveBarsProperty); }
            set { SetValue(ArchiveBarsProperty, value); }
        }
        /// <summary>
        /// Edit and delete buttons for archive rows are added only when Current.IsMain is false.
        /// The view and card buttons are always added; the base ShowCommand reaches the overridden
        /// Show, which opens the archive selection.
        /// </summary>
        protected void CreateToolArchiveBar()
        {
            var commandBar = new BarModel();
            ArchiveBar.Add(commandBar);
            if (!IS.DaldeNia.Platform.DAL.Common.Current.IsMain)
            {
                commandBar.Commands.Add(EditArchiveTimeResolutionIssueCommand);
                commandBar.Commands.Add(DeleteArchiveTimeResolutionIssueCommand);
            }
            commandBar.Commands.Add(ShowCommand);
            commandBar.Commands.Add(ShowArchiveCertificateCardCommand);            
        }
        /// <summary>
        /// Fills the drop-down group according to _isCertificate, with five permanent-certificate
        /// actions or three temporary ones. It then adds a single bar with the group, the base edit
        /// and delete commands, view, refresh and card.
        /// </summary>
        protected override void CreateToolBar()
        {
            addGroupCommand = new MyGroupCommand()
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png")
            };
            if (_isCertificate)
            {
                addGroupCommand.Commands.Add(AddCertificateIssueCommand);
                addGroupCommand.Commands.Add(ReplaceCertificateIssueCommand);
                addGroupCommand.Commands.Add(ReplaceLostCertificateIssueCommand);
                addGroupCommand.Commands.Add(ReplaceStrangeCertificateIssueCommand);
                addGroupCommand.Commands.Add(OpenNewCategorieCommand);


            }
            else
            {
                addGroupCommand.Commands.Add(AddTempCertificateIssueCommand);
                addGroupCommand.Commands.Add(ReplaceTempCertificateIssueCommand);
                addGroupCommand.Commands.Add(AddCertificateIssueForTempCertificateDataFormCommand);
                
            }           
            var commandBar = new BarModel();
            this.Bars.Add(commandBar);
            commandBar.Commands.Add(addGroupCommand);
            commandBar.Commands.Add(EditCommand);
            commandBar.Commands.Add(DeleteCommand);
            commandBar.Commands.Add(ShowActiveCommand);
            commandBar.Commands.Add(RefreshAllCommand);
            commandBar.Commands.Add(ShowActiveCertificateCardCommand);            
            
        }

        /// <summary>
        /// A double-click on an archive row opens it read-only. A NotImplementedException from that
        /// path is ignored.
        /// </summary>
        public override void DataGridDoubleClick()
        {
            try
            {
                ShowArchiveTimeResolutionIssue();
            }
            catch (NotImplementedException)
            {
                return;
            }

        }

        /// <summary>
        /// Raised through OnActiveCertificateChanged. Copying the delegate to a local first means
        /// the null check and the call use the same delegate even if a handler is removed in
        /// between.
        /// </summary>
        public event SimpleEventHandler ActiveCertificateChanged;
        protected void OnActiveCertificateChanged()
        {
            var handler = ActiveCertificateChanged;
            if (handler != null)
                handler();
        }

        /// <summary>
        /// Reloads the stored deprivation answer for the active certificate under SmevRefreshMutex,
        /// so the UI thread and timer callbacks never run this at the same time. With fromRefresh
        /// false it also re-queries Certificate and finally repaints synchronously.
        /// </summary>
        public void RefreshSmev (bool fromRefresh, bool isCertificate)
        {
            try
            {
                // WaitOne and ReleaseMutex run on the same thread, as the mutex requires. Mutex is
                // re-entrant for its owner, so a nested call on the same thread does not block.
                SmevRefreshMutex.WaitOne();
                if (!fromRefresh)
                {
                    Certificate = Client.GetActiveCertificateView(_personNumber, isCertificate);
                }
                if (this.Certificate != null)
                {
                    NeedToBeVisibleSmev = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // Uses its own unit of work, disposed at the end of the block, instead of the
                    // view model's context. This lets timer threads read without touching that
                    // context.
                    using (var _uow = new UnitOfWork(false))
                    {
                        var smevQuestionDAO = new SMEVQuestionDAO(_uow);
                        // Finds the latest administrative-violation question stored for
                        // Certificate.Id, the same id DeprivationInfoRequest sends as the
                        // operation id.
                        var lastAnswer = smevQuestionDAO.GetLastOnType(Core.Data.Consts.SMEV.SMEVQuestionTypeEnum.AdmViolationRequest, null, null, Certificate.Id);
                        if (lastAnswer != null)
                        {
                            try
                            {
                                (_view as Views.ICertificateUseSmev)?.SetSmevStatus("Данные запрашиваются", Color.SandyBrown);
                                DeprivationInfo = lastAnswer;
                            }
                            catch { }
                            CreatedDeprivationInfoSMEVQuestion = lastAnswer;
                            if (lastAnswer.IsGotResult)
                            {
                                // Change(-1, -1) only stops the timer without disposing it, so a
                                // later DeprivationInfo assignment can still dispose it safely.
                                if (DeprivationCheckTimer != null)
                                {
                                    DeprivationCheckTimer.Change(-1, -1);
                                }
                                needRefreshSmevAnswer = false;
                            }
                        }
                    }
                }
                else NeedToBeVisibleSmev = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Only the non-refresh path repaints here synchronously, because the timer and
                // RefreshActiviCertificate call with true and rely on the setter's queued repaint.
                if (!fromRefresh)
                {
                    SetInitialize();
                }
            }
            finally {
                SmevRefreshMutex.ReleaseMutex();
            }
        }
        
        /// <summary>
        /// Reloads the active certificate, derives IsCertificateIssue and the base selection from
        /// it, and then reloads the stored SMEV answer without querying Certificate a second time.
        /// </summary>
        private void RefreshActiviCertificate()
        {
            Certificate = Client.GetActiveCertificateView(_personNumber, _isCertificate);
            if (Certificate != null)
            {
                if (Certificate.IsCertificate.Value)
                {
                    // For a permanent certificate, the loaded object gets an empty
                    // education-document collection, replacing whatever the view held.
                    Certificate.EducationDocument = new Collection<EducationDocument>();
                    IsCertificateIssue = true;
                }
                else
                {
                    IsCertificateIssue = false;
                }
               
            }
            else
            {
                IsCertificateIssue = false;
            }
            // The selection the base class sees is always the active certificate, with only Id and
            // Inspector filled, or null when there is none. It never reflects the archive grid's
            // selection.
            _selectedItem = Certificate != null ? new CommonCertificateOperation()
            {
                Id = Certificate.Id,
                Inspector = Client.GetInspectorOnIdOperation(Certificate.Id)
            } : null;
            RefreshSmev(true,_isCertificate);
        }

        /// <summary>
        /// The archive list is refreshed only when there is an active certificate. Without one, the
        /// grid keeps whatever rows it showed before.
        /// </summary>
        public void RefreshDataForm()
        {
            RefreshActiviCertificate();
            if (Certificate != null)
                RefreshCollection(null);
        } 

        /// <summary>
        /// Deletes the selected archive row. Steps: guard control, CheckCanEdit on the current
        /// item, confirmation, payment-document check, and special-product retrieval, which aborts
        /// on false. Only then comes delete-and-commit and a full refresh.
        /// </summary>
        private void DeleteArchiveTimeResolutionIssue()
        {
            if (CheckGuardControlByPerson(_person_Id.Value))
                return;
            if (!CheckCanEdit((CertificateIssueView)ArchiveCertificateCollection.CurrentItem))
                return;

            // Nothing selected leads to the "no archive row selected" message; CheckCanEdit above
            // has already received that null item.
            if (ArchiveCertificateCollection.CurrentItem != null)
            {
                if (_view.ShowMessage("Вы действительно хотите удалить архивную запись?",
                    MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                {
                    try
                    {
                        if (CheckCanDeletePaymentDocument())
                        {
                               try
                               {
                                    // A false result from PerformProductionRetrieve ends the
                                    // deletion silently; the row is kept and nothing is refreshed.
                                    if (!StockedSpecialDocumentsHelper.PerformProductionRetrieve(((CertificateIssueView)ArchiveCertificateCollection.CurrentItem).Id, this._view))
                                    {
                                        return;
                                    }

                                    Client.DeleteAndCommit(((CertificateIssueView)ArchiveCertificateCollection.CurrentItem).Id);
                                    RefreshDataForm();
                               }
                               catch (DocumentsWrittenOffException ex)
                               {
                                   // DocumentsWrittenOffException is shown as a warning. Any other
                                   // exception reaches the outer catch and is shown as
                                   // information.
                                   _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
                               }
                        }                       
                    }
                    catch (Exception ex)
                    {
                        _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
            }
            else
            {
                _view.ShowMessage("Не выбрана запись из архива", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void ShowArchiveTimeResolutionIssue()
        {
            EditAndShowArchiveCertificate(Platform.Core.Data.Enum.ExecuteType.Show);
        }

        private void EditArchiveCertificate()
        {
            if (CheckGuardControlByPerson(_person_Id.Value))
                return;
            EditAndShowArchiveCertificate(Platform.Core.Data.Enum.ExecuteType.Update);
        }

        private void ShowActive()
        {
            EditAndShowActiveCertificate(Platform.Core.Data.Enum.ExecuteType.Show);
        }

        /// <summary>
        /// Opens the selected archive row in the edit form. The operation subtype and parameters
        /// follow its IsCertificate flag: CertificateIssueOperation with 19L, or
        /// TempCertificateIssueOperation with 18L.
        /// </summary>
        private void EditAndShowArchiveCertificate(Platform.Core.Data.Enum.ExecuteType executeType)
        {
            CertificateIssueView currentView = null;

            if (ArchiveCertificateCollection.CurrentItem != null)
            {
                // The as-cast gives null for an item of another type, and that leads to the "no
                // archive row selected" message.
                currentView = ArchiveCertificateCollection.CurrentItem as CertificateIssueView;
            }

            // CheckCanEdit applies only to Update; read-only viewing is not checked.
            if (executeType.Equals(Platform.Core.Data.Enum.ExecuteType.Update) && !CheckCanEdit(currentView))
                return;

            if (currentView != null)
            {

                if (currentView.IsCertificate.Value)
                {
                     object[] additionalParams = new object[] {
                        _person,
                        Core.Data.Consts.Certificate.TypeCertificate.Certificate, 19L,false
                       };

                    ((IDataView<CommonCertificateOperation>)_view).EditForm.Execute(executeType, new CertificateIssueOperation() { Id= currentView.Id},
                        item =>
                        {
                            // After an update the archive list is refreshed; after viewing it is
                            // not.
                            if (!executeType.Equals(Platform.Core.Data.Enum.ExecuteType.Show))
                            {
                                RefreshCollection();
                            }
                        }, additionalParams);

                    return;
                }
                                
                {
                    object[] additionalParams = new object[] {
                        _person,
                        Core.Data.Consts.Certificate.TypeCertificate.TempCertificate, 18L,false
                       };

                    ((IDataView<CommonCertificateOperation>)_view).EditForm.Execute(executeType, new TempCertificateIssueOperation() { Id = currentView.Id },
                        item =>
                        {
                            if (!executeType.Equals(Platform.Core.Data.Enum.ExecuteType.Show))
                            {
                                RefreshCollection();
                            }
                        }, additionalParams);

                    return;
                }


            }

            _view.ShowMessage("Не выбрана запись из архива", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// Overrides the base show command so it opens the archive selection instead of the active
        /// certificate.
        /// </summary>
        protected override void Show()
        {
            EditAndShowArchiveCertificate(Platform.Core.Data.Enum.ExecuteType.Show);
        }

        /// <summary>
        /// Asks before rolling back the active certificate. It refuses when there is no active
        /// certificate or when the person has a deprivation, and shows ApplicationException from
        /// Delete with its full message.
        /// </summary>
        protected override void AskAndDelete()
        {
            if (Certificate != null)
            {
                if (!_personView.IsDeprivation.Value)
                {
                    if (_view.ShowMessage("Вы уверены, что хотите удалить запись?",
                             MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                    {
                        try
                        {
                            Delete();
                        }
                        catch (ApplicationException ex)
                        {
                            _view.ShowMessage("Невозможно удалить запись. " + ExceptionHelper.GetFullMessage(ex),
                                              MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }
                }
                else
                {
                    _view.ShowMessage("Запрещено удалять,так как есть лишение.",
                                                      MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
            }
            else
            {
                _view.ShowMessage("Отсуствует текущее удостоверение.",
                                                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Rolls back the active certificate. Deprivation is checked again here because Delete may
        /// be reached without AskAndDelete. CheckCertificate codes 1, 2 and 3 each require an extra
        /// OK.
        /// </summary>
        protected override void Delete()
        {
            if (!_personView.IsDeprivation.Value)
            {
                var checkCertificate = Client.CheckCertificate(_personNumber, _isCertificate);

                // Code 1 means the replaced certificate is in the register of handed-in special
                // products, 2 the stolen or lost register, and 3 both, as the messages state. Any
                // other value continues without a prompt.
                switch (checkCertificate)
                {
                    case 1:
                        if (_view.ShowMessage(
                            " Замененное УТМ находится в реестре сданной спецпродукции, при удалении текущего УТМ,\nзамененное будет удалено из этого реестра и восстановлено, вы уверены что хотите продолжить?", "Внимание",
                            MessageBoxButton.OKCancel, MessageBoxImage.Warning) != MessageBoxResult.OK)
                            return;
                        break;

                    case 2:
                        if (_view.ShowMessage(
                            " Замененное УТМ находится в реестре похищенной/утраченной спецпродукции, при удалении текущего УТМ,\nзамененное будет удалено из этого реестра и восстановлено, вы уверены что хотите продолжить?", "Внимание",
                            MessageBoxButton.OKCancel, MessageBoxImage.Warning) != MessageBoxResult.OK)
                            return;
                        break;

                    case 3:
                        if (_view.ShowMessage(
                            " Замененное УТМ находится в реестрах похищенной/утраченной и сданной спецпродукции, при удалении текущего УТМ,\nзамененное будет удалено из этих реестров и восстановлено, вы уверены что хотите продолжить?", "Внимание",
                            MessageBoxButton.OKCancel, MessageBoxImage.Warning) != MessageBoxResult.OK)
                            return;
                        break;
                }

                // Both the payment-document check and the GIS GMP charge check must pass before
                // Client.Rollback runs; if either fails, nothing happens and no message is added
                // here.
                if (CheckCanDeletePaymentDocument())
                {
                        if (CheckGISGMPChargeReference())
                        {
                            Client.Rollback(_personNumber, _isCertificate);
                            this.RefreshDataForm();
                        }
                }
                   
            }
            else
            {
                _view.ShowMessage("Запрещено удалять,так как есть лишение.",
                                                     MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Opens the active certificate in the edit form. Show is allowed even with a deprivation,
        /// but Update is not. CheckCanEdit and CheckCanShow can each veto, and the subtype follows
        /// IsCertificate as in the archive variant.
        /// </summary>
        private void EditAndShowActiveCertificate(Platform.Core.Data.Enum.ExecuteType executeType)
        {
            if (!_personView.IsDeprivation.Value || executeType==Platform.Core.Data.Enum.ExecuteType.Show)
            {
                if (Certificate != null)
                {

                    if (executeType == Platform.Core.Data.Enum.ExecuteType.Update && !CheckCanEdit(Certificate))
                        return;

                    if (executeType == Platform.Core.Data.Enum.ExecuteType.Show && !CheckCanShow(Certificate))
                        return;                   
                    if (Certificate.IsCertificate.Value)
                    {                                                   

                        object[] additionalParams = new object[] {
                        _person,
                        Core.Data.Consts.Certificate.TypeCertificate.Certificate, 19L,false
                       };

                        ((IDataView<CommonCertificateOperation>)_view).EditForm.Execute(executeType, new CertificateIssueOperation() {Id=Certificate.Id},
                            item =>
                            {
                                // After an update it reloads the active certificate and the tab
                                // label; the archive list is left as it was.
                                if (!executeType.Equals(Platform.Core.Data.Enum.ExecuteType.Show))
                                {
                                    RefreshActiviCertificate();
                                    _personViewModel.UpdateTabLabel();
                                }
                            }, additionalParams);

                        return;
                    }
                                        
                    {

                        object[] additionalParams = new object[] {
                        _person,
                        Core.Data.Consts.Certificate.TypeCertificate.TempCertificate, 18L,false
                       };

                        ((IDataView<CommonCertificateOperation>)_view).EditForm.Execute(executeType, new TempCertificateIssueOperation() { Id = Certificate.Id },
                            item =>
                            {
                                if (!executeType.Equals(Platform.Core.Data.Enum.ExecuteType.Show))
                                {
                                    RefreshActiviCertificate();
                                    _personViewModel.UpdateTabLabel();
                                }
                            }, additionalParams);

                        return;

                    }


                }

                _view.ShowMessage("Отсуствует текущее удостоверение.", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                 _view.ShowMessage("Запрещено редактирование,так как есть лишение.",
                                               MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Guard control runs before the edit form opens, matching the other changing actions.
        /// </summary>
        protected override void Edit()
        {
            if (CheckGuardControlByPerson(_person_Id.Value))
                return;
            EditAndShowActiveCertificate(Platform.Core.Data.Enum.ExecuteType.Update);
        }

        /// <summary>
        /// The null check covers calls made before the constructor creates the collection. The item
        /// argument is passed through to CollectionHelper.Refresh.
        /// </summary>
        protected override void RefreshCollection(CommonCertificateOperation item)
        {
            if (ArchiveCertificateCollection != null)
                CollectionHelper.Refresh(ArchiveCertificateCollection,
                                         Client.GetArchiveView(_personNumber, _isCertificate), item);
        }

        /// <summary>
        /// Refresh command that runs the full RefreshDataForm: active certificate, SMEV answer and
        /// archive.
        /// </summary>
        protected MyCommand RefreshAllCommand
        {
            get
            {
                return CreateRefreshCommand(RefreshDataForm, true);
            }
        }

        private MyParentCommand ShowActiveCertificateCardCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.CertificateIssue, ShowActiveCertificateCard)
                {
                    Caption = "Карточка УТМ",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/text_rich.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/text_rich.png")
                };
            }
        }

        /// <summary>
        /// Opens the card of the active certificate, with the subtype and kind chosen by
        /// IsCertificate. It does nothing when there is no active certificate.
        /// </summary>
        private void ShowActiveCertificateCard()
        {
            if (Certificate != null)
            {
                if (Certificate.IsCertificate.Value)
                {
                    _view.CertificateCardForm.Execute(Platform.Core.Data.Enum.ExecuteType.Show,
                     new CertificateIssueOperation() { Id = Certificate.Id }, null, 
                      new object[] { _personView, Core.Data.Consts.Certificate.TypeCertificate.Certificate } );
                    return;
                }                                        
                {

                    _view.CertificateCardForm.Execute(Platform.Core.Data.Enum.ExecuteType.Show,
                     new TempCertificateIssueOperation() { Id = Certificate.Id }, null,
                       new object[] { _personView, Core.Data.Consts.Certificate.TypeCertificate.TempCertificate });
                }
            }
        }

        private MyParentCommand ShowArchiveCertificateCardCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.CertificateIssue, ShowArchiveCertificateCard)
                {
                    Caption = "Карточка УТМ",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/text_rich.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/text_rich.png")
                };
            }
        }
        /// <summary>
        /// Opens the card for the selected archive row. Unlike the active-certificate card, it
        /// always passes CertificateIssueOperation and the permanent kind, whatever the row's
        /// IsCertificate flag is.
        /// </summary>
        private void ShowArchiveCertificateCard()
        {
            if (ArchiveCertificateCollection.CurrentItem != null)
            {
                _view.CertificateCardForm.Execute(Platform.Core.Data.Enum.ExecuteType.Show,
                     new CertificateIssueOperation() { Id = (ArchiveCertificateCollection.CurrentItem as CertificateIssueView).Id }, null, 
                     new object[] { _personView, Core.Data.Consts.Certificate.TypeCertificate.Certificate } );
            }
        }

        /// <summary>
        /// Set only by RefreshActiviCertificate, so it tracks the active certificate.
        /// </summary>
        private CommonCertificateOperation _selectedItem;
        /// <summary>
        /// Read-only override. It exposes the active certificate as the current item and offers no
        /// setter for the grid to change it.
        /// </summary>
        public override CommonCertificateOperation SelectedItem
        {
            get
            {
                return _selectedItem;
            }
        }
    }
}
