// Stand-in for DevExpress (not served by any registry here): DevExpress.Utils and DevExpress.Data enums and appearance.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False
    }

    public enum Locations
    {
        Default,
        Top
    }

    public enum FormatType
    {
        None
    }

    public enum HorzAlignment
    {
        Near
    }

    /// <summary>
    /// Colours of a button or bar item; a button applies ForeColor when Options.UseForeColor is set, a bar item
    /// its BackColor when one is given.
    /// </summary>
    public class AppearanceObject
    {
        public AppearanceObject()
        {
            Options = new AppearanceOptions();
        }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }

        public AppearanceOptions Options { get; private set; }
    }

    public class AppearanceOptions
    {
        public bool UseForeColor { get; set; }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType
    {
        Count
    }
}
