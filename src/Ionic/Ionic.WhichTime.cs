/*
 * Names the three file timestamps atime, mtime and ctime, implicitly numbered 0 to 2.
 */
namespace Ionic
{
    internal enum WhichTime
    {
        atime,
        mtime,
        ctime,
    }
}
