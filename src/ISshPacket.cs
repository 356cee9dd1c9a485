/// <summary>
/// A packet that hands its content on as an SshBuffer.
/// </summary>
internal interface ISshPacket {
    SshBuffer ToBuffer();
}
