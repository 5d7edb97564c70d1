// Stand-in for the maker's Tools library: quick notes kept in one note string beside its free text (namespace Tools).
using System.Text;

namespace Tools;

/// <summary>
/// A note string holds quick notes (short chosen texts) and a free-text note together: the quick
/// notes come first, each as "[[text]]", then the free text, e.g. "[[no onion]][[spicy]] table by the window".
/// A string without quick notes is all free text.
/// </summary>
public static class QuickNoteExtensions
{
    private const string Open = "[[";
    private const string Close = "]]";

    /// <summary>
    /// The quick notes of the string, in order; <paramref name="customNote"/> gets the free text
    /// (null when there is none).
    /// </summary>
    public static List<string> LoadQuickNotesFromString(this string? value, out string? customNote)
    {
        var quickNotes = new List<string>();
        customNote = null;
        if (string.IsNullOrEmpty(value))
            return quickNotes;
        var rest = value.TrimStart();
        while (rest.StartsWith(Open, StringComparison.Ordinal))
        {
            var end = rest.IndexOf(Close, Open.Length, StringComparison.Ordinal);
            if (end < 0)
                break;
            var note = rest[Open.Length..end].Trim();
            if (note.Length > 0)
                quickNotes.Add(note);
            rest = rest[(end + Close.Length)..].TrimStart();
        }
        customNote = rest.Length > 0 ? rest.TrimEnd() : null;
        return quickNotes;
    }

    /// <summary>
    /// The string with its quick notes replaced by <paramref name="quickNotes"/>; the free text stays.
    /// </summary>
    public static string SetQuickNotesToQuickNoteString(this string? value, List<string>? quickNotes)
    {
        value.LoadQuickNotesFromString(out var customNote);
        return Compose(quickNotes, customNote);
    }

    /// <summary>
    /// The string with the quick note added after the others, unless it is there already.
    /// </summary>
    public static string AddQuickNotesToQuickNoteString(this string? value, string? quickNote)
    {
        var quickNotes = value.LoadQuickNotesFromString(out var customNote);
        var note = quickNote?.Trim();
        if (!string.IsNullOrEmpty(note) && !quickNotes.Contains(note, StringComparer.OrdinalIgnoreCase))
            quickNotes.Add(note);
        return Compose(quickNotes, customNote);
    }

    /// <summary>
    /// The string without the quick note.
    /// </summary>
    public static string RemoveQuickNotesToQuickNoteString(this string? value, string? quickNote)
    {
        var quickNotes = value.LoadQuickNotesFromString(out var customNote);
        var note = quickNote?.Trim();
        quickNotes.RemoveAll(q => string.Equals(q, note, StringComparison.OrdinalIgnoreCase));
        return Compose(quickNotes, customNote);
    }

    /// <summary>
    /// The string with its free text replaced by <paramref name="note"/>; the quick notes stay.
    /// </summary>
    public static string SetNoteToQuickNoteString(this string? value, string? note)
    {
        var quickNotes = value.LoadQuickNotesFromString(out _);
        return Compose(quickNotes, note);
    }

    /// <summary>
    /// The string as a reader sees it: the quick notes and the free text joined by ", ".
    /// </summary>
    public static string TransformNoteWithQuickNotes(this string? value)
    {
        var quickNotes = value.LoadQuickNotesFromString(out var customNote);
        if (!string.IsNullOrWhiteSpace(customNote))
            quickNotes.Add(customNote);
        return string.Join(", ", quickNotes);
    }

    private static string Compose(IEnumerable<string>? quickNotes, string? customNote)
    {
        var builder = new StringBuilder();
        foreach (var note in quickNotes ?? [])
        {
            var text = note?.Trim().Replace(Close, "]");
            if (!string.IsNullOrEmpty(text))
                builder.Append(Open).Append(text).Append(Close);
        }
        var free = customNote?.Trim();
        if (!string.IsNullOrEmpty(free))
        {
            if (builder.Length > 0)
                builder.Append(' ');
            builder.Append(free);
        }
        return builder.ToString();
    }
}
