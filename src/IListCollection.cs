/*
 * Adds GetBackingList, which returns an object, to the non-generic list interfaces.
 */
using System.Collections;
using System.Collections.Generic;

internal interface IListCollection : IEnumerable, ICollection, IList
{
    object GetBackingList();
}
