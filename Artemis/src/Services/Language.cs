namespace Artemis.Services;

/// <summary>
/// A language the app can switch to: its display name and culture code.
/// </summary>
public record Language(string Name, string Code)
{
    public override string ToString() => Name;
}
