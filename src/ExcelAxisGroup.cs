/*
 * Embedded copy of Excel's XlAxisGroup enum, matched to Excel's type by TypeIdentifier, naming
 * primary and secondary.
 */
using Excel = Microsoft.Office.Interop.Excel;

[System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlAxisGroup")]

public enum ExcelAxisGroup
{
    xlPrimary = 1,
    xlSecondary = 2,
}
