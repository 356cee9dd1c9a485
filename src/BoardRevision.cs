/// <summary>
/// Unknown is 0, so a default-initialized value reads as Unknown.
/// </summary>
internal enum BoardRevision
{
    Unknown = 0,
    Rev1 = 1,
    Rev2 = 2,
    Plus = 3
}
