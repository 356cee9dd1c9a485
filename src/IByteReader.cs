/*
 * Declares a disposable reader whose single method returns a byte array.
 */
using System;

internal interface IByteReader : IDisposable
{
    byte[] ReadBytes();
}
