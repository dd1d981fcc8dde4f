/*
 * Extends the record card for operations with a person. It collects the blank view models that
 * derived cards create, attaches payments and a GIS GMP charge chosen in the view's forms, and
 * writes them together with the operation. Blanks made through CreateSpecialDocumentViewModel are
 * kept in one list, which IsValidate checks and SaveChanges turns into operation links. Payments
 * picked through Pay go straight into the model and the paid actions grid. The view must also
 * implement IEditOperationView, and ISpecialProductionWriteOffable for write-off.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.Common.Views;
using IS.DaldeNia.UI.SpecialDocument.ViewModels;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    using Payment = IS.DaldeNia.Platform.Core.Data.Payment;
    using SpecialDocument = IS.DaldeNia.Platform.Core.Data.SpecialDocument;

    /// <summary>
    /// Карточка операции с лицом: выданные бланки, платные действия, инспектор операции.
    /// </summary>
    public abstract class AbstractOperationEditViewModel<T, TDAO, TView> : AbstractEditViewModel<T, TDAO, TView>
        where T : Operation, new()
        where TDAO : AbstractDAO<T>
        where TView : IEditView
    {
        /// <summary>
        /// Every blank view model created for this card; validation and saving both walk this list.
        /// </summary>
        private readonly List<SpecialDocumentViewModel> _specialDocuments = new List<SpecialDocumentViewModel>();
        /// <summary>
        /// Set by SelectCharge and linked to the operation after it is saved; null means no charge
        /// was chosen.
        /// </summary>
        private GISGMPCharge _charge;

        protected AbstractOperationEditViewModel(ExecuteType executeType, T item, TView view)
            : base(executeType, item, view)
        {
            // The base constructor has already loaded Model. The grid starts empty here, and in
            // this class only Pay fills it.
            PaidActionCollection = new RangeListCollectionView(new List<PaidAction>());
        }

        /// <summary>
        /// Печать возможна для сохранённой операции.
        /// </summary>
        public bool AllowPrint
        {
            // Id 0 means the operation has not been saved.
            get { return Model.Id != 0; }
        }

        public long PersonNumber { get; set; }

        public RangeListCollectionView PaidActionCollection { get; private set; }

        private IEditOperationView OperationView
        {
            // Throws InvalidCastException when the view does not implement IEditOperationView.
            get { return (IEditOperationView)_view; }
        }

        public void AddPaymentDocument()
        {
            // Person_Id must be set, because reading Value of a null Nullable throws
            // InvalidOperationException. Pay is the callback for the new payment document.
            OperationView.AddPaymentDocumentForm.Execute(ExecuteType.Add, null, Pay, Model.Person_Id.Value);
        }

        public void SelectPaymentDocument()
        {
            OperationView.PaymentDocumentDataSelectForm.Execute(DataFormExecuteType.NewDocument, Pay, Model.Person_Id.Value);
        }

        /// <summary>
        /// Выбранное начисление ГИС ГМП привязывается к операции при её сохранении.
        /// </summary>
        public void SelectCharge()
        {
            // The charge is read again through _context, the unit of work that later saves it.
            // Single throws when no charge with that Id exists.
            OperationView.SelectedChargeDataForm.Execute(DataFormExecuteType.NewDocument,
                x => _charge = _context.DbSet<GISGMPCharge>().Single(c => c.Id == x.Id), Model.Person_Id.Value);
        }

        public void ShowPaidActions()
        {
            OperationView.ShowPaidActionsForm.Execute(DataFormExecuteType.View, null, Model.PaidAction);
        }

        /// <summary>
        /// Passes the operation Id, which is 0 for an unsaved operation.
        /// </summary>
        public void WriteOff()
        {
            ((ISpecialProductionWriteOffable)_view).GetWriteOffForm().Execute(ExecuteType.Create, null, null, Model.Id);
        }

        /// <summary>
        /// Остаток платёжного документа зачитывается в платное действие операции; у операции без него
        /// создаётся действие её вида: 2 - выдача временного удостоверения, 1 - выдача удостоверения.
        /// </summary>
        private void Pay(PersonPaymentView document)
        {
            // All payments go to the first paid action. Example: documents with rests 300 and 200
            // give one action with two payments, priced 300 and 200.
            var paidAction = Model.PaidAction.FirstOrDefault();
            if (paidAction == null)
            {
                paidAction = new PaidAction { PaidActionType_Id = Model is TempCertificateIssueOperation ? 2 : 1 };
                Model.PaidAction.Add(paidAction);
            }
            // Read through a DAO on this card's unit of work, the same one that later saves the
            // operation.
            var paymentDocument = GetDAO<PaymentDocumentDAO>().GetById(document.Id);
            paidAction.Payment.Add(new Payment { PaymentDocument = paymentDocument, PaymentDocument_Id = paymentDocument.Id, Price = document.Rest });
            // Rebuilds the grid from the model's paid actions, including any action just created.
            CollectionHelper.Refresh(PaidActionCollection, new List<PaidAction>(Model.PaidAction));
        }

        /// <summary>
        /// Бланк вида specialDocumentTypeId, выдаваемый в операции; выданный ранее берётся из операции.
        /// </summary>
        protected SpecialDocumentViewModel CreateSpecialDocumentViewModel(long specialDocumentTypeId, Subtype subtype = null, bool withoutNumber = false,
            bool isRequired = false, bool isReadOnly = false, SpecialDocument specialDocument = null)
        {
            // A blank already linked to the operation wins over the specialDocument argument.
            var issued = Model.OperationSpecialDocument.FirstOrDefault(x => x.SpecialDocumentType_Id == specialDocumentTypeId);
            // The blank is read-only when the caller asks for it or when the whole card is
            // read-only.
            var viewModel = new SpecialDocumentViewModel(specialDocumentTypeId, issued == null ? specialDocument : issued.SpecialDocument,
                withoutNumber, isRequired, isReadOnly || IsReadOnly);
            if (withoutNumber && issued != null)
            {
                // A numberless blank has nothing else to show, so an existing link is what marks
                // it as issued.
                viewModel.HasSpecialDocument = true;
            }
            if (subtype != null && viewModel.SpecialDocument != null && viewModel.SpecialDocument.SpecialDocumentBlock != null)
            {
                viewModel.SpecialDocument.SpecialDocumentBlock.Subtype = subtype;
            }
            // Registered so that IsValidate and SaveChanges see it.
            _specialDocuments.Add(viewModel);
            return viewModel;
        }

        protected override bool IsValidate()
        {
            // Any one incomplete blank stops the save before the base checks run.
            if (_specialDocuments.Any(x => x.IsIncomplete))
            {
                _view.ShowMessage("Не заполнены серия и номер выдаваемого бланка.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            return base.IsValidate();
        }

        protected override void SaveChanges()
        {
            // Only a new operation takes the current inspector and inspectorate; later saves keep
            // them, and CheckCanEdit compares against them.
            if (Model.Id == 0)
            {
                Model.Inspector_Id = Current.Inspector_Id;
                Model.Inspectorate_Id = Current.Inspectorate_Id;
            }
            var saved = new List<object>();
            foreach (var viewModel in _specialDocuments)
            {
                var issued = Model.OperationSpecialDocument.FirstOrDefault(x => x.SpecialDocumentType_Id == viewModel.SpecialDocumentTypeId);
                // A blank that is not issued drops any existing link of its type.
                if (!viewModel.HasSpecialDocument)
                {
                    Model.OperationSpecialDocument.Remove(issued);
                    continue;
                }
                // The link is made once per type and reused on later saves.
                if (issued == null)
                {
                    issued = new OperationSpecialDocument { SpecialDocumentType_Id = viewModel.SpecialDocumentTypeId };
                    Model.OperationSpecialDocument.Add(issued);
                }
                // A numberless blank keeps only the link, and no document or block is written for
                // it.
                if (!viewModel.WithoutNumber)
                {
                    var document = viewModel.SpecialDocument;
                    var serie = document.SpecialDocumentBlock.Serie;
                    // A stored block with the same series replaces the entered one, so an existing
                    // series is reused; with no match, the entered block is saved as new.
                    document.SpecialDocumentBlock = _context.DbSet<SpecialDocumentBlock>().FirstOrDefault(x => x.Serie == serie) ?? document.SpecialDocumentBlock;
                    // The block goes before its document and the operation goes last, all in one
                    // Save call.
                    saved.Add(document.SpecialDocumentBlock);
                    saved.Add(document);
                    issued.SpecialDocument = document;
                }
            }
            saved.Add(Model);
            _context.Save(saved.ToArray());
            // Runs after the operation is saved, so a new operation has an Id to give the charge.
            if (_charge != null)
            {
                _charge.Operation_Id = Model.Id;
                _context.Save(_charge);
            }
        }
    }
}
