/// <summary>
/// A text value with its flag, as one side of an ExpressionPair.
/// </summary>
internal sealed class TextPattern {
    private readonly string value;
    private readonly bool flag;
    public TextPattern(string value, bool flag) {
        this.value = value;
        this.flag = flag;
    }
}
