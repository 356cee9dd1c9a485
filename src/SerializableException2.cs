/*
 * Declares a sealed, serializable exception type whose three constructors only pass their
 * arguments on to AppExceptionBase.
 */
using System;

[Serializable]
[System.Runtime.InteropServices.Guid("ebc25cf6-9120-4283-b972-0e5520d00009")]
internal sealed class SerializableException2 : AppExceptionBase {
    public SerializableException2() : base() { }
    public SerializableException2(String msg) : base(msg) { }
    /// <summary>
    /// Runtime deserialization uses this constructor to rebuild the exception from its stored data.
    /// </summary>
    private SerializableException2(System.Runtime.Serialization.SerializationInfo info,
    System.Runtime.Serialization.StreamingContext context) : base(info,context) { }
}
