/// <summary>
/// Extends IXmlNode with string getters for name, key, description and label.
/// </summary>
internal interface INamedXmlNode : IXmlNode
{
    string GetName();
    string GetKey();
    string GetDescription();
    string GetLabel();
}
