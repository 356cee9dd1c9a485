using System.Globalization;

/// <summary>
/// A stand-in for the program's table of hidden strings. The real table decodes its entries at run
/// time; this one decodes nothing and holds no text. It returns the id's decimal digits, so each
/// hidden string stays hidden and two ids never give the same string.
/// </summary>
internal static class StringTable
{
    internal static string Get(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
