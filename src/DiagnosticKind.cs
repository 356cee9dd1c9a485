/// <summary>
/// Kinds of diagnostic entry, numbered from zero in the order declared, Warning first.
/// </summary>
internal enum DiagnosticKind
{
    Warning,
    Notice,
    Error,
    Comment,
    Annotation,
    Range,
    WithLength,
    Standard,
    Extended
}
