/*
 * Declares a callback that returns a Stream for a given name.
 */
using System.Data.SqlClient;
using System.IO;

internal delegate Stream StreamOpener(string name);
