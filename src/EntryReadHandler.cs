/*
 * Declares a callback that receives an entry name together with a stream.
 */
using System.IO;

internal delegate void EntryReadHandler(string entryName, Stream stream);
