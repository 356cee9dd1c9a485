/*
 * Throws ArgumentNullException, carrying the given parameter name, when the value is null.
 */
using System;
internal static class ArgumentGuard {
    public static void NotNull(object value, string name) {
        if (value == null) {
            throw new ArgumentNullException(name);
        }
    }
}
