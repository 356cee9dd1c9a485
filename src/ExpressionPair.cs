/// <summary>
/// Pairs a source and a target text pattern. The constructor builds both from strings with the same
/// false flag, and the setters can replace them later; the pattern kind reported is always
/// BsonType.Regex.
/// </summary>
internal sealed class ExpressionPair : Expression {
    private TextPattern source;
    private TextPattern target;
    public ExpressionPair(string source, string target) {
        this.SetSource(new TextPattern(source, false));
        this.SetTarget(new TextPattern(target, false));
    }
    public TextPattern GetSource() {
        return this.source;
    }
    public void SetSource(TextPattern value) {
        this.source = value;
    }
    public TextPattern GetTarget() {
        return this.target;
    }
    public void SetTarget(TextPattern value) {
        this.target = value;
    }
    public override BsonType PatternKind() {
        return BsonType.Regex;
    }
}
