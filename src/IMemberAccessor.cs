/*
 * Declares reading and writing named members of a target, plus name lookup and a settable check.
 */
using System.Data.Common;

internal interface IMemberAccessor
{
    object GetValue(object target, string memberName);
    string GetName(object target, object member);
    bool CanSet(object target, object member);
    void SetValue(object target, string memberName, object value);
}
