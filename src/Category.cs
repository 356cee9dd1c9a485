/// <summary>
/// Declares no named values, so a Category field keeps its default of zero unless a value is cast.
/// </summary>
internal enum Category
{
}
