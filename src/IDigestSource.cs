/*
 * Declares a disposable hashing source with a name, a current hash, progress subscription, data
 * processing and reset, and separate read-side and write-side streams, hash algorithms and
 * contexts.
 */
using System;
using System.Security.Cryptography;

internal interface IDigestSource : IDisposable
{
    void AddProgressChanged(EventHandler<ResponseWriter> handler);
    void RemoveProgressChanged(EventHandler<ResponseWriter> handler);
    string GetName();
    byte[] GetHash();
    void Process(ResourceContext context, ash data);
    void Reset();
    age GetReadStream();
    age GetWriteStream();
    HashAlgorithm GetReadHash();
    HashAlgorithm GetWriteHash();
    adp GetReadContext();
    adp GetWriteContext();
}
