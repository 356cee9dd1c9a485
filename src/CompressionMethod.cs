/*
 * Lists compression method codes: 0 stores data uncompressed, 8 is Deflate, 12 is BZip2.
 */
using System.Net.NetworkInformation;

internal enum CompressionMethod
{
    None = 0,
    Deflate = 8,
    BZip2 = 12
}
