using Artemis.Shared.Data;
using Artemis.Shared.Services;

namespace Artemis.App.Services.Services;

/// <summary>
/// The card terminal a local shop gets once when it has none; it is known by its code.
/// </summary>
internal static class DefaultTerminalFactory
{
    public const string DefaultTerminalCode = "default";

    public static bool IsDefaultTerminal(TerminalDevice terminal)
    {
        return string.Equals(terminal?.Code, DefaultTerminalCode, StringComparison.OrdinalIgnoreCase);
    }

    public static TerminalDevice CreateDefaultTerminal(string? name)
    {
        return new TerminalDevice
        {
            Guid = GuidService.NewGuidToString(),
            Code = DefaultTerminalCode,
            Name = string.IsNullOrWhiteSpace(name) ? "Terminal" : name,
            ItemNo = 1,
            SystemType = (int)CallKindType.DeviceOnlineTerminal,
        };
    }
}
