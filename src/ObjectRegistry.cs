using System;
using System.Globalization;
/// <summary>
/// Resolves a node to its value as a given type. The container and resolver are handed through; a
/// plain value needs neither.
/// </summary>
internal sealed class ObjectRegistry {
    /// <summary>
    /// A value that already is an instance of type is returned as it is; any other is converted
    /// using the invariant culture.
    /// </summary>
    public object Resolve(ObjectNode node, Type type, ObjectContainer container, TypeResolver resolver) {
        object value = node.GetValue();
        if (type.IsInstanceOfType(value)) {
            return value;
        }
        return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
    }
}
