// Stand-in for WPF under Mono: Control, ContentControl and UserControl, the shells a WPF user control derives from.
namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        public Control()
        {
        }
    }

    public class ContentControl : Control
    {
        private object _content;

        public ContentControl()
        {
        }

        public object Content
        {
            get { return _content; }
            set { _content = value; }
        }
    }

    public class UserControl : ContentControl
    {
        public UserControl()
        {
        }
    }
}
