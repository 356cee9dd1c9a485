/*
 * An exception that carries a DisconnectReason, which callers read back through GetKind; each
 * constructor that takes a message stores a kind, defaulting to None when none is passed.
 */
using System;
using System.Runtime.Serialization;

[Serializable]
internal sealed class CodedException : AppExceptionBase {
	private DisconnectReason reason;

	/// <summary>
	/// Leaves the kind at the enum's default value, unlike the message-only constructor.
	/// </summary>
	public CodedException () { }

	public CodedException (string message) : base (message) { SetKind (DisconnectReason.None); }

	public CodedException (string message, DisconnectReason error) : base (message) { SetKind (error); }

	public CodedException (string message, DisconnectReason error, Exception inner) : base (message, inner) { SetKind (error); }

	protected CodedException(SerializationInfo info, StreamingContext context) 
		: base (info, context) {}

	public DisconnectReason GetKind ()
	{
		return reason;
	}

	private void SetKind (DisconnectReason error)
	{
		reason = error;
	}
}
