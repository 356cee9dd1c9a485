// Stand-in for Excel's interop assembly (Microsoft.Office.Interop.Excel), which no package registry
// serves here. The project names only its XlTickLabelPosition type and uses none of its values, so
// it is an empty enum.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlTickLabelPosition
    {
    }
}
