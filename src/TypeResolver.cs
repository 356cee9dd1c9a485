/// <summary>
/// Resolves serialized type names, handed through to the registry. No member of it is called yet.
/// </summary>
internal sealed class TypeResolver {
}
