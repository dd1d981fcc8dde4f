/*
 * Contract through which view models show message boxes and get the user's answer.
 */
using System.Windows;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    public interface IView
    {
        MessageBoxResult ShowMessage(string text, MessageBoxButton button = MessageBoxButton.OK, MessageBoxImage image = MessageBoxImage.None);

        MessageBoxResult ShowMessage(string text, string caption, MessageBoxButton button, MessageBoxImage image);
    }
}
