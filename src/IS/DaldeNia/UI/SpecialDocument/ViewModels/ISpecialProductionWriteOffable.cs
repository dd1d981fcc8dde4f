using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.SpecialDocument.ViewModels
{
    /// <summary>
    /// Представление, из которого можно списать бланк спецпродукции.
    /// </summary>
    public interface ISpecialProductionWriteOffable
    {
        /// <summary>
        /// Форма списания бланка; открывается Execute(ExecuteType.Create, бланк или null, callback, id операции).
        /// </summary>
        IExecutableForm<SurrenderedGrz> GetWriteOffForm();
    }
}
