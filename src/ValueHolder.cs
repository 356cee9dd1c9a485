/// <summary>
/// The node of a member that holds a plain value.
/// </summary>
internal sealed class ValueHolder : ObjectNode {
    private readonly object value;
    public ValueHolder(object value) {
        this.value = value;
    }
    public override object GetValue() {
        return this.value;
    }
}
