/*
 * Marker view interface for edit forms, adding nothing to IView.
 */
namespace IS.DaldeNia.UI.Common.ViewModels
{
    public interface IEditView : IView
    {
    }
}
