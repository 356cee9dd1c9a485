/*
 * Attribute for classes or interfaces, allowed once per target, with an optional name passed to
 * AttributeBase.
 */
using System;
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false)]
internal sealed class ScopeAttribute : AttributeBase {
    public ScopeAttribute() {
    }
    public ScopeAttribute(string name) : base(name) {
    }
}
