namespace Microsoft.Office.Interop.Excel
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.TypeIdentifierAttribute("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlReferenceStyle")]

    // Summary:
    //     Specifies formula reference style.
    public enum XlReferenceStyle
    {
        // Summary:
        //     A1 reference style.
        xlA1 = 1,

        //
        // Summary:
        //     R1C1 reference style.
        xlR1C1 = -4150,
    }
}
