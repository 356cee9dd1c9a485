/*
 * Declares a single method that takes a Type and returns an si.
 */
using System;

internal interface ITypeResolver
{
    si ResolveType(Type type);
}
