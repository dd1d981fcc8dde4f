// Stand-in for WPF under Mono: System.Windows.FrameworkElement, an element shell that keeps a DataContext.
namespace System.Windows
{
    public class FrameworkElement : UIElement
    {
        // Registered only to name the property in DataContextChanged; the value is kept in a field
        // because Mono's DependencyObject.SetValue rejects null and never calls change callbacks.
        public static readonly DependencyProperty DataContextProperty =
            DependencyProperty.Register("DataContext", typeof(object), typeof(FrameworkElement), new PropertyMetadata(null));

        private object _dataContext;

        public FrameworkElement()
        {
        }

        public event DependencyPropertyChangedEventHandler DataContextChanged;

        public object DataContext
        {
            get { return _dataContext; }
            set
            {
                object oldValue = _dataContext;
                if (Equals(oldValue, value))
                {
                    return;
                }

                _dataContext = value;
                DependencyPropertyChangedEventHandler handler = DataContextChanged;
                if (handler != null)
                {
                    handler(this, new DependencyPropertyChangedEventArgs(DataContextProperty, oldValue, value));
                }
            }
        }
    }
}
