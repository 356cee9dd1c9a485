/*
 * Lists comparison operators, each with its symbol in a Description attribute, counting up
 * implicitly from GreaterThan 0 to NotEqualTo 5.
 */
using System.ComponentModel;

namespace Ionic
{
    internal enum ComparisonOperator
    {
        [Description(">")] GreaterThan = 0,
        [Description(">=")] GreaterThanOrEqualTo,
        [Description("<")] LesserThan,
        [Description("<=")] LesserThanOrEqualTo,
        [Description("=")] EqualTo,
        [Description("!=")] NotEqualTo,
    }
}
