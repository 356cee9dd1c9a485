using System;
/// <summary>
/// The base of the project's attributes; the name is optional.
/// </summary>
internal abstract class AttributeBase : Attribute {
    private readonly string name;
    protected AttributeBase() {
    }
    protected AttributeBase(string name) {
        this.name = name;
    }
}
