/*
 * Lists the education documents of one person and routes a newly created one either back to a
 * certificate selection form or into this list. The constructor resolves the person's number from
 * the id, and RefreshCollection loads documents by that number. Add opens the edit form with
 * EditFormProperties and passes AddToCertificate as the callback that receives the created item.
 */
using System.Collections;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Certificate.WinForms;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    public class EducationDocumentDataViewModel : AbstractDataViewModel<EducationDocument, EducationDocumentDAO, IDataView<EducationDocument>>
    {
        private long _personId;
        private long _personNumber;
        private bool _isDeprivation;
        private bool _fromCertificate;

        public EducationDocumentDataViewModel(DataFormExecuteType executeType, IDataView<EducationDocument> view,
            long personId, bool isDeprivation, bool fromCertificate)
            : base(executeType, view)
        {
            _view = view;
            _personId = personId;
            _isDeprivation = isDeprivation;
            _fromCertificate = fromCertificate;

            // Получаем уникальный номер.
            _personNumber = GetDAO<PersonDAO>().GetNumber(_personId);

            // Runs only after _personNumber is set; before that the field still holds 0.
            RefreshCollection(null);

        }


        protected override void RefreshCollection(EducationDocument item)
        {
            CollectionHelper.Refresh(DataCollection,
                Client.GetAll(_personNumber), item, true);
        }


        protected override object[] EditFormProperties
        {
            // The edit view model reads these by index on Create: [0] person id as long, [1]
            // person number as long, [2] deprivation flag as bool, so the order and types must
            // match.
            get { return new object[] { _personId, _personNumber, _isDeprivation }; }
        }


        /// <summary>
        /// Добавление.
        /// </summary>
        protected override void Add()
        {
            _view.EditForm.Execute(ExecuteType.Create, null, AddToCertificate, EditFormProperties);
        }


        public void AddToCertificate(EducationDocument item)
        {
            if (item != null)
            {
                // When _fromCertificate is true, the view must be an
                // EducationDocumentSelectDataWinForm or the cast throws. The item is then raised
                // as the finished result rather than shown in this list.
                if (_fromCertificate)
                {
                    ((EducationDocumentSelectDataWinForm) _view).GetDataViewModel().RaiseExecutionFinishedEvent(item);
                }
                else
                {
                    RefreshCollectionById(item);
                }
            }
        }
    }
}
