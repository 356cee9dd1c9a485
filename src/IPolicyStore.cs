/*
 * Declares a disposable, refreshable, name-keyed store that is also a stream session. Every member
 * but Refresh returns a bool, covering rule application with four codes and a value map, data
 * writes, renames, removal, item addition and state queries.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

internal interface IPolicyStore : IDisposable, IStreamSession
{
    void Refresh();
    bool TryApplyRule(string name, uint first, uint second, uint third, uint fourth, IDictionary<afw, uint> values);
    bool TryWriteData(bool flag, string name, byte[] data, uint code);
    bool TryRename(string oldName, string newName);
    bool IsOpen();
    bool Contains(string name);
    bool IsValidCode(uint code);
    bool IsRegistered(string name);
    bool Matches(uint first, uint second, uint third, uint fourth);
    bool SetEnabled(bool enabled);
    bool Remove(string name);
    bool IsSet(uint code);
    bool TryAddItem(string name, bool flag, string first, string second);
    bool IsEmpty();
    bool HasChanges();
}
