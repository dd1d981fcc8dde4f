// Stand-in for WPF under Mono: System.Windows.Media.Visual, the empty base of UIElement.
namespace System.Windows.Media
{
    public abstract class Visual : DependencyObject
    {
        protected Visual()
        {
        }
    }
}
