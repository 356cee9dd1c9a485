/*
 * Maps an assembly name and type name to a Type, and back through out parameters.
 */
using System;

internal interface ITypeNameBinder
{
    Type BindToType(string assemblyName, string typeName);
    void BindToName(Type serializedType, out string assemblyName, out string typeName);
}
