/// <summary>
/// Embedded copy of Excel's XlRowCol enum, matched by TypeIdentifier, with rows 1 and columns 2.
/// </summary>
[System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlRowCol")]

public enum ExcelRowColumnKind
{
    xlColumns = 2,
    xlRows = 1,
}
