/*
 * Declares a named factory that creates a Resource for a workbook and lists keys.
 */
using Excel = Microsoft.Office.Interop.Excel;

internal interface ISessionFactory
{
    Resource CreateSession(IWorkbook workbook);
    string[] GetKeys();
    string GetName();
}
