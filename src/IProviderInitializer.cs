/*
 * Declares a single setup step that receives a provider host and a workbook.
 */
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

internal interface IProviderInitializer
{
    void Initialize(IProviderHost host, IWorkbook workbook);
}
