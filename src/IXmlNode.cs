/*
 * Declares an XML node abstraction with type, value, prefix, namespace, parent, child and
 * attribute lists, appending a child, and a tag object.
 */
using System.Collections.Generic;
using System.Xml;

internal interface IXmlNode
{
    XmlNodeType GetNodeType();
    string GetValue();
    List<IXmlNode> GetChildren();
    List<IXmlNode> GetAttributes();
    IXmlNode GetParent();
    string GetPrefix();
    void SetPrefix(string prefix);
    IXmlNode AppendChild(IXmlNode child);
    string GetNamespace();
    object GetTag();
}
