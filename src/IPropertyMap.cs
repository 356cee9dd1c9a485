/*
 * Adds GetSnapshot, which returns an object, to the non-generic dictionary interfaces.
 */
using System.Collections;

internal interface IPropertyMap : IEnumerable, ICollection, IDictionary
{
    object GetSnapshot();
}
