/*
 * Holds the instance state of an edit view model for common certificate operations, derived from
 * the generic operation edit base with the operation, its data access object and the certificate
 * edit view interface as type arguments.
 */
using System.Collections.Generic;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.SpecialDocument;
using IS.DaldeNia.DAL.Stealing;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Certificate.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.SpecialDocument;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    public partial class CommonCertificateEditViewModel : AbstractOperationEditViewModel<IS.DaldeNia.Core.Data.CommonCertificateOperation, IS.DaldeNia.DAL.Certificate.CommonCertificateOperationDAO, ICertificateEditView>
    {
        private long _personNumber;
        private bool _isCertificate;
        private long _person;
        /// <summary>
        /// Literal zero converts implicitly to any enum, so the type starts at the enum's zero
        /// value whether or not a named member has that value.
        /// </summary>
        private IS.DaldeNia.Core.Data.Consts.Certificate.TypeCertificate _typeCertificate = 0;
        private long _specialDocumentType;
        private long _operationType;
        /// <summary>
        /// Created eagerly so this public field is non-null from construction onward.
        /// </summary>
        public CertificateIssueView certificateBefore = new CertificateIssueView();
        private bool _isNotStrangeCertificate;
        private bool _isEdit = false;
        private int _selectedTab = 0;
        private bool _isCertificateIssue = false;
        private string _certificateBeforeType;
        private CertificateBeforeView _certificateBeforeView;
        private bool _isAllowSelectionSpecialDocument = false;
        private bool _replaceCertificate;
        private bool _replaceStrangeCertificate;
        /// <summary>
        /// With no access modifier this field is private.
        /// </summary>
        bool isLost;
        private bool _initialized = false;
        private MySMEVQuestionDelegateDeprivationInfo _myAsyncSMEVQuestionDelegateDeprivationInfo;
        /// <summary>
        /// Public fields, unlike the private state around them, can be read and set by any caller.
        /// </summary>
        public SMEVQuestion CreatedDeprivationInfoSMEVQuestion;
        private SMEVQuestion _deprivationInfo;
        public long CreatedId;
        public long OperationId;
        private List<Subtype> _listSybtype;
        private string _protocolLabel;
        private bool isReplaceStealingSpecialDocument;
        private bool added;
    }
}
