/// <summary>
/// The base of DiagnosticEntry and FileReference: the path and kind of an entry, with the age,
/// range, length and category that the factories set.
/// </summary>
internal abstract class Diagnostic
{
    private string path;

    private DiagnosticKind kind;

    private int maxAge;

    private long start;

    private long end;

    private int length;

    private Category category;

    internal Diagnostic()
    {
    }

    internal Diagnostic(string path, DiagnosticKind kind)
    {
        this.path = path;
        this.kind = kind;
    }

    internal void SetPath(string path)
    {
        this.path = path;
    }

    internal void SetKind(DiagnosticKind kind)
    {
        this.kind = kind;
    }

    internal void SetMaxAge(int maxAge)
    {
        this.maxAge = maxAge;
    }

    internal void SetStart(long start)
    {
        this.start = start;
    }

    internal void SetEnd(long end)
    {
        this.end = end;
    }

    internal void SetLength(int length)
    {
        this.length = length;
    }

    internal void SetCategory(Category category)
    {
        this.category = category;
    }
}
