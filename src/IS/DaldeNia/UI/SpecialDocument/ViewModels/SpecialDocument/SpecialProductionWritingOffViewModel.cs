/*
 * Edit model for writing off one special-production blank during an operation. For a new record
 * the constructor ties it to the operation and the current inspectorate and defaults the date to
 * today, while keeping a date that is already set. IsValidate first collects every empty required
 * field into one message. Only when all fields are filled does it ask the DAO whether a new
 * blank's series and number were already written off.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.SpecialDocument;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.SpecialDocument.ViewModels.SpecialDocument
{
    /// <summary>
    /// Списание (сдача) бланка спецпродукции при операции: серия, номер и дата списания.
    /// </summary>
    public class SpecialProductionWritingOffViewModel : AbstractEditViewModel<SurrenderedGrz, SurrenderedGrzDAO, IEditView>
    {
        /// <param name="item">Списываемый бланк (серия и номер могут быть уже заполнены) или null.</param>
        /// <param name="operationId">Операция, при которой бланк списывается.</param>
        public SpecialProductionWritingOffViewModel(ExecuteType executeType, SurrenderedGrz item, IEditView view, long operationId)
            : base(executeType, item, view)
        {
            // Id 0 marks an unsaved record; saved records keep their stored operation,
            // inspectorate and date.
            if (Model.Id == 0)
            {
                Model.Operation_Id = operationId;
                Model.Inspectorate_Id = Current.Inspectorate_Id;
                Model.SurrenderDate = Model.SurrenderDate ?? DateTime.Today;
            }
        }

        protected override bool IsValidate()
        {
            var errors = new List<string>();
            if (string.IsNullOrEmpty(Model.Serie))
                errors.Add("Серия");
            if (!Model.Number.HasValue)
                errors.Add("Номер");
            if (!Model.SurrenderDate.HasValue)
                errors.Add("Дата списания");
            // Example: with series and date empty, one message lists "Серия" and "Дата списания"
            // on separate lines.
            if (errors.Count > 0)
            {
                _view.ShowMessage("Не заполнены обязательные поля формы:" + Environment.NewLine + string.Join(Environment.NewLine, errors),
                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            // Бланк списывается один раз.
            if (Model.Id == 0 && Client.IsSurrendered(Model.Serie, Model.Number))
            {
                // The format {1:000000} pads the number to six digits, so 42 is shown as 000042.
                _view.ShowMessage(string.Format("Бланк {0} {1:000000} уже списан.", Model.Serie, Model.Number),
                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            return true;
        }
    }
}
