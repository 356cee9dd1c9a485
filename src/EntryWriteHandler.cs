/*
 * Declares a callback with the same entry-name and stream signature as EntryReadHandler.
 */
using System.IO;

internal delegate void EntryWriteHandler(string entryName, Stream stream);
