/*
 * Builds diagnostic records of several kinds on the Diagnostic base, each with a path plus an
 * optional priority and message. The warning, error and notice factories start from the
 * parameterless constructor and fill base state through setters. Comment, annotation and range
 * entries pass path and kind to the base constructor, and ranges store a start and end instead of
 * a message. Only the full constructor sets max age and priority.
 */
using System;

internal sealed class DiagnosticEntry : Diagnostic
{
    private int priority;

    private string message;

    /// <summary>
    /// isWarning chooses only between Warning and Notice; errors, comments, annotations and ranges
    /// come from the factories.
    /// </summary>
    internal DiagnosticEntry(string path, bool isWarning, int maxAge, int priority, Category category, string message)
        : base(path, isWarning ? DiagnosticKind.Warning : DiagnosticKind.Notice)
    {
        SetMaxAge(maxAge);
        SetCategory(category);
        this.priority = priority;
        this.message = message;
    }

    internal DiagnosticEntry(string path, DiagnosticKind type)
        : base(path, type)
    {
    }

    internal DiagnosticEntry()
    {
    }

    internal static DiagnosticEntry CreateWarning(string path, Category category, string message)
    {
        DiagnosticEntry result = new DiagnosticEntry();
        result.SetPath(path);
        result.SetKind(DiagnosticKind.Warning);
        result.SetCategory(category);
        result.message = message;

        return result;
    }

    internal static DiagnosticEntry CreateError(string path, Category category, string message)
    {
        DiagnosticEntry result = new DiagnosticEntry();
        result.SetPath(path);
        result.SetKind(DiagnosticKind.Error);
        result.SetCategory(category);
        result.message = message;

        return result;
    }

    internal static DiagnosticEntry CreateNotice(string path, Category category, string message)
    {
        DiagnosticEntry result = new DiagnosticEntry();
        result.SetPath(path);
        result.SetKind(DiagnosticKind.Notice);
        result.SetCategory(category);
        result.message = message;

        return result;
    }

    internal static DiagnosticEntry CreateComment(string path, string message)
    {
        // The object initializer sets the private message after the base constructor runs; no
        // category is set here.
        return new DiagnosticEntry(path, DiagnosticKind.Comment) { message = message };
    }

    internal static DiagnosticEntry CreateAnnotation(string path, string message)
    {
        return new DiagnosticEntry(path, DiagnosticKind.Annotation) { message = message };
    }

    /// <summary>
    /// Range entries never set message, so GetMessage returns null for them.
    /// </summary>
    internal static DiagnosticEntry CreateRange(string path, Category category, long start, long end)
    {
        DiagnosticEntry result = new DiagnosticEntry(path, DiagnosticKind.Range);
        result.SetPath(path);
        result.SetCategory(category);
        result.SetStart(start);
        result.SetEnd(end);
        return result;
    }

    /// <summary>
    /// Zero for every entry not built by the full constructor, since only it assigns priority.
    /// </summary>
    public int GetPriority()
    {
        return this.priority;
    }

    public string GetMessage()
    {
        return message;
    }
}
