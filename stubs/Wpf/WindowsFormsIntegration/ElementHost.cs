// Stand-in for WPF under Mono: System.Windows.Forms.Integration.ElementHost, an empty control that keeps its WPF child without showing it.
namespace System.Windows.Forms.Integration
{
    public class ElementHost : Control
    {
        private UIElement _child;

        public ElementHost()
        {
        }

        public UIElement Child
        {
            get { return _child; }
            set { _child = value; }
        }
    }
}
