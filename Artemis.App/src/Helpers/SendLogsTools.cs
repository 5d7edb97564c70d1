/*
 * Gathers app and device details and sends log text to support, either through the web API or by
 * email. SendLogFileToWeb reads a log file and passes its text, with a subject that names the
 * file, to SendLogsToWeb. SendLogsToWeb and SendLogsToEmail fill in the same default subject and
 * body, then build one message: body, logs, GetAppInfo and GetDeviceInfo. Both info strings end in
 * a blank line, so the blocks stay apart.
 */
using Artemis.App.Models;
using System.Diagnostics;

namespace Artemis.App.Helpers;

public class SendLogsTools
{
    public static string GetAppInfo()
    {
        // Store line is protocol + tenant subdomain + "." + domain.
        return $"Application:{AppInfo.Name}, {AppInfo.VersionString}.{AppInfo.BuildString}\r\nStore: {Settings.WebCoreProtocol}{Settings.ActiveTenantSubdomain}.{Settings.WebCoreDomain}\r\nAppVersion: {typeof(SendLogsTools).Assembly.GetName().Version}\r\n\r\n";
    }

    public static string GetDeviceInfo()
    {
        // Screen is written height x width.
        return $"Device: {DeviceInfoTool.GetDeviceName()}\r\nDevice info: {DeviceInfo.Manufacturer}, {DeviceInfo.Model}\r\nVersion: {DeviceInfo.VersionString} {DeviceInfo.DeviceType.ToString()}\r\nScreen: {DeviceDisplay.MainDisplayInfo.Height}x{DeviceDisplay.MainDisplayInfo.Width} | {DeviceDisplay.MainDisplayInfo.Orientation.ToString()}\r\nSerial number: {DeviceInfoTool.GetDeviceSerialNo()}\r\n\r\n";
    }

    public static async Task<TaskResultModel<bool>> SendLogFileToWeb(FileListItem file, string? body = null, TraceEventType traceEventType = TraceEventType.Warning)
    {
        // Reads the whole file into memory; I/O exceptions propagate to the caller.
        var logs = File.ReadAllText(file.FullName);
        // With this subject set, the default subject is skipped, but a null body still gets the
        // default.
        var subject = $"Android Logs: {file.Name}";

        return await SendLogsToWeb(logs, subject, body, traceEventType);
    }

    /// <summary>
    /// A null or empty subject or body gets a default. The sent text is body, then logs, app info,
    /// device info.
    /// </summary>
    public static async Task<TaskResultModel<bool>> SendLogsToWeb(string logs, string? subject = null, string? body = null, TraceEventType traceEventType = TraceEventType.Warning)
    {
        if (string.IsNullOrEmpty(subject))
        {
            subject = $"Android Logs: {AppInfo.Name}, {AppInfo.VersionString}.{AppInfo.BuildString}";
        }
        if (string.IsNullOrEmpty(body))
        {
            body = $"Logs {AppInfo.Name}, {AppInfo.VersionString}.{AppInfo.BuildString}:\r\n";
        }
        // The leading line break keeps the info block off the last log line when the logs lack a
        // final newline.
        var appInfo = $"\r\n{GetAppInfo()}";
        var deviceInfo = GetDeviceInfo();

        // The API call's result is returned unchanged, and the trace level is passed through with
        // it.
        return await App.ApiService.LogToWebAsync(subject, body + logs + appInfo + deviceInfo, traceEventType);
    }

    public static async Task<TaskResultModel<bool>> SendLogsToEmail(string logs, string? subject = null, string? body = null, string? email = null, TraceEventType traceEventType = TraceEventType.Warning)
    {
        // Only Response is filled, and it ends up holding what Email.SendEmail returns.
        var ret = new TaskResultModel<bool>() { Response = false };
        if (string.IsNullOrEmpty(subject))
        {
            subject = $"Android Logs: {AppInfo.Name}, {AppInfo.VersionString}.{AppInfo.BuildString}";
        }
        if (string.IsNullOrEmpty(body))
        {
            body = $"Logs {AppInfo.Name}, {AppInfo.VersionString}.{AppInfo.BuildString}:\r\n";
        }
        var appInfo = $"\r\n{GetAppInfo()}";
        var deviceInfo = GetDeviceInfo();

        // Without an address, the message goes to Settings.SupportEmail.
        ret.Response = await Email.SendEmail(subject, body + logs + appInfo + deviceInfo, [email ?? Settings.SupportEmail]);
        return ret;
    }
}
