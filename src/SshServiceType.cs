/// <summary>
/// Names two SSH services, user authentication and connection, implicitly numbered 0 and 1.
/// </summary>
internal enum SshServiceType
{
    UserAuthentication,
    Connection
}
