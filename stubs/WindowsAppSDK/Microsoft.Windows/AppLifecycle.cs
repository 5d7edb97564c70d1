// Stand-in for Windows App SDK Microsoft.Windows.AppLifecycle: AppInstance, how this process was activated and restarting it.
using System.Diagnostics;

namespace Microsoft.Windows.AppLifecycle;

public enum ExtendedActivationKind
{
    Launch = 0,
    StartupTask = 1010,
}

public enum AppRestartFailureReason
{
    RestartPending = 0,
    NotInForeground = 1,
    InvalidUser = 2,
    Other = 3,
}

public class AppActivationArguments
{
    internal AppActivationArguments(ExtendedActivationKind kind)
    {
        Kind = kind;
    }

    public ExtendedActivationKind Kind { get; }
}

public sealed class AppInstance
{
    private static readonly AppInstance _current = new();

    private AppInstance()
    {
    }

    public static AppInstance GetCurrent() => _current;

    /// <summary>
    /// A program started from a command line or by another program is a Launch; the headless
    /// host has no startup-task registration to activate it otherwise.
    /// </summary>
    public AppActivationArguments GetActivatedEventArgs() => new(ExtendedActivationKind.Launch);

    /// <summary>
    /// Starts this program again with the given arguments and ends this process; returns a
    /// failure reason only when the new process could not be started.
    /// </summary>
    public static AppRestartFailureReason Restart(string arguments)
    {
        var processPath = Environment.ProcessPath;
        if (string.IsNullOrEmpty(processPath))
            return AppRestartFailureReason.Other;

        var startInfo = new ProcessStartInfo(processPath) { UseShellExecute = false };
        // Under "dotnet app.dll" the host is dotnet and the program is its first argument.
        var commandLine = Environment.GetCommandLineArgs();
        if (Path.GetFileNameWithoutExtension(processPath) == "dotnet" && commandLine.Length > 0)
            startInfo.ArgumentList.Add(commandLine[0]);
        foreach (var argument in arguments.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            startInfo.ArgumentList.Add(argument);

        try
        {
            Process.Start(startInfo);
        }
        catch (Exception)
        {
            return AppRestartFailureReason.Other;
        }

        Environment.Exit(0);
        return AppRestartFailureReason.RestartPending;
    }
}
