/*
 * Before a stock operation is deleted, checks that none of its blanks were written off, then asks
 * the user to confirm that the blanks go back to the inspectorate's stock.
 */
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.SpecialDocument.Helpers
{
    public static class StockedSpecialDocumentsHelper
    {
        /// <summary>
        /// Возврат бланков удаляемой операции в остаток инспекции. false - пользователь отказался.
        /// </summary>
        public static bool PerformProductionRetrieve(long operationId, IView view)
        {
            // The unit of work is disposed before the dialog opens, so no context stays open while
            // the user answers.
            using (var context = new UnitOfWork(false))
            {
                if (context.DbSet<SurrenderedGrz>().Any(x => x.Operation_Id == operationId))
                {
                    throw new DocumentsWrittenOffException("Бланки операции списаны, вернуть их в остаток нельзя.");
                }
            }
            // Returns true only for Yes.
            return view.ShowMessage("Бланки операции будут возвращены в остаток инспекции. Продолжить?",
                MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }
    }
}
