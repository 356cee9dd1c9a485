/// <summary>
/// What a serialized member holds: a node that stands for the member's value.
/// </summary>
internal abstract class ObjectNode {
    public abstract object GetValue();
}
