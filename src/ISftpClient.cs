/*
 * Declares an SFTP client that is also a wait group, covering the protocol version, the working
 * directory, path resolution, file and directory operations, attributes and symbolic links.
 * Several operations come as a Begin and End pair: Begin takes an AsyncCallback and a state object
 * and returns an async result, which the matching End method takes back to finish the call and
 * yield its value. Open handles are passed around as raw byte arrays, with the same array used for
 * block reads and writes, attribute writes, directory listing and ReleaseHandle.
 */
using System;
using System.Collections.Generic;
using System.Threading;

internal interface ISftpClient : IDisposable, IWaitGroup
{
    uint GetVersion();
    string GetWorkingDirectory();
    void SetWorkingDirectory(string path);
    string ResolvePath(string path);
    AttributeInfo OpenHandleFromBytes(byte[] handle, bool flag);
    AttributeInfo OpenHandle(string path, bool flag);
    qf BeginOpenHandle(string path, AsyncCallback callback, object state);
    AttributeInfo EndOpenHandle(qf asyncResult);
    AttributeInfo GetFileAttributes(string path);
    qf BeginGetFileAttributes(string path, AsyncCallback callback, object state);
    AttributeInfo EndGetFileAttributes(qf asyncResult);
    void DeleteFile(string path);
    byte[] ReadFile(string path, aos mode, bool flag);
    ik BeginReadFile(string path, aos mode, AsyncCallback callback, object state);
    byte[] EndReadFile(ik asyncResult);
    byte[] ReadAllBytes(string path, bool flag);
    void RenameFile(string oldPath, string newPath);
    /// <summary>
    /// The offset is a ulong, so positions past 4 GB fit, while a single block length is a uint.
    /// </summary>
    byte[] ReadBlock(byte[] handle, ulong offset, uint length);
    ByteResultAsync BeginReadBlock(byte[] handle, ulong offset, uint length, AsyncCallback callback, object state);
    byte[] EndReadBlock(ByteResultAsync asyncResult);
    KeyValuePair<string, AttributeInfo>[] ListDirectoryEntries(byte[] handle);
    arx BeginOpenDirectory(string path, AsyncCallback callback, object state);
    string EndOpenDirectory(arx asyncResult);
    void RemoveDirectory(string path);
    void RenameEntry(string oldPath, string newPath);
    void CreateDirectory(string path);
    void SetFileAttributes(string path, AttributeInfo attributes);
    afi GetFileStatus(string path, bool flag);
    void CreateSymbolicLink(string linkPath, string targetPath);
    void WriteAttributes(byte[] handle, AttributeInfo attributes);
    /// <summary>
    /// Writes length bytes of data, starting at dataOffset, to the file at offset, and also takes a
    /// wait event and a callback that receives IoCommandArgs.
    /// </summary>
    void WriteBlockWithCallback(byte[] handle, ulong offset, byte[] data, int dataOffset, int length, AutoResetEvent waitEvent, Action<IoCommandArgs> callback);
    void ReleaseHandle(byte[] handle);
    atx BeginExtendedRequest(byte[] handle, AsyncCallback callback, object state);
    void EndExtendedRequest(atx asyncResult);
    uint GetMaxPacketSize(uint bufferSize);
    uint ReadExtendedData(uint length, byte[] handle);
    IByteReader CreateSubChannel(byte[] handle, ISftpClient client, uint bufferSize, int chunkCount, long? fileSize);
}
