/// <summary>
/// The base of BSON expression values; each reports the BSON kind it is stored as.
/// </summary>
internal abstract class Expression {
    public abstract BsonType PatternKind();
}
