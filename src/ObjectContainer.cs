/// <summary>
/// The container of deserialized objects, handed through to the registry. No member of it is
/// called yet.
/// </summary>
internal sealed class ObjectContainer {
}
