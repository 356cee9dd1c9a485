/*
 * Lists the conjunctions NONE, AND, OR and XOR, implicitly numbered 0 to 3.
 */
namespace Ionic
{
    internal enum LogicalConjunction
    {
        NONE, AND, OR, XOR
    }
}
