/// <summary>
/// Declares a callback that takes a name and a context and returns an ahl.
/// </summary>
internal delegate ahl NameResolverCallback(string name, string context);
