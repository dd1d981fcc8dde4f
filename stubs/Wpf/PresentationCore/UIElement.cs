// Stand-in for WPF under Mono: System.Windows.UIElement, an element shell that draws nothing.
using System.Windows.Media;

namespace System.Windows
{
    public class UIElement : Visual
    {
        public UIElement()
        {
        }
    }
}
