/*
 * A serializable exception base whose constructors pass the message, the inner exception or the
 * serialized state straight on to Exception.
 */
using System;
using System.Runtime.Serialization;

[Serializable]
internal class AppExceptionBase : Exception {
	public AppExceptionBase () { }

	public AppExceptionBase (string message) : base (message) { }

	public AppExceptionBase (string message, Exception inner) : base (message, inner) { }

	protected AppExceptionBase (SerializationInfo info, StreamingContext context)
		: base (info, context) { }
}
