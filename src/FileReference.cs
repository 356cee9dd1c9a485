/// <summary>
/// Static factories build name-only diagnostics of the standard or extended kind. The with-length
/// kind also records a length and a category before it is returned. An internal parameterless
/// constructor is kept as well.
/// </summary>
internal sealed class FileReference : Diagnostic {
    internal FileReference() {
    }
    private FileReference(string name, DiagnosticKind kind) : base(name, kind) {
    }
    internal static FileReference CreateWithLength(string name, Category category, int length) {
        FileReference reference = new FileReference(name, DiagnosticKind.WithLength);
        reference.SetLength(length);
        reference.SetCategory(category);
        return reference;
    }
    internal static FileReference CreateStandard(string name) {
        return new FileReference(name, DiagnosticKind.Standard);
    }
    internal static FileReference CreateExtended(string name) {
        return new FileReference(name, DiagnosticKind.Extended);
    }
}
