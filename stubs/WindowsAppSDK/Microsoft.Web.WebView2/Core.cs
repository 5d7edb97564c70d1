// Stand-in for WebView2 (Microsoft.Web.WebView2.Core): CoreWebView2 with no browser engine; it keeps its settings, scripts and current address and renders nothing.
using Windows.Foundation;

namespace Microsoft.Web.WebView2.Core;

public class CoreWebView2
{
    private readonly List<string> _documentCreatedScripts = new();

    internal CoreWebView2()
    {
    }

    public CoreWebView2Settings Settings { get; } = new();

    /// <summary>
    /// The address last navigated to ("about:blank" after NavigateToString).
    /// </summary>
    public string Source { get; private set; } = string.Empty;

    public event TypedEventHandler<CoreWebView2, CoreWebView2NavigationStartingEventArgs>? NavigationStarting;

    public event TypedEventHandler<CoreWebView2, CoreWebView2NavigationCompletedEventArgs>? NavigationCompleted;

    public event TypedEventHandler<CoreWebView2, CoreWebView2ProcessFailedEventArgs>? ProcessFailed;

    public event TypedEventHandler<CoreWebView2, CoreWebView2WebMessageReceivedEventArgs>? WebMessageReceived;

    public event TypedEventHandler<CoreWebView2, CoreWebView2DOMContentLoadedEventArgs>? DOMContentLoaded;

    public void Navigate(string uri)
    {
        Source = uri;
        NavigationStarting?.Invoke(this, new CoreWebView2NavigationStartingEventArgs(uri));
        Console.WriteLine("[webview] no browser engine, address kept: " + uri.Split('?', 2)[0]);
    }

    public void NavigateToString(string htmlContent)
    {
        Source = "about:blank";
    }

    public Task<string> AddScriptToExecuteOnDocumentCreatedAsync(string javaScript)
    {
        _documentCreatedScripts.Add(javaScript);
        return Task.FromResult((_documentCreatedScripts.Count).ToString());
    }

    /// <summary>
    /// With no script engine the script does not run; the result is JSON null.
    /// </summary>
    public Task<string> ExecuteScriptAsync(string javaScript) => Task.FromResult("null");

    /// <summary>
    /// No object is ever exposed to a script here, so there is nothing to remove.
    /// </summary>
    public void RemoveHostObjectFromScript(string name)
    {
    }
}

public class CoreWebView2Settings
{
    public bool IsScriptEnabled { get; set; } = true;

    public bool AreDefaultContextMenusEnabled { get; set; } = true;

    public bool AreDevToolsEnabled { get; set; } = true;

    public bool IsWebMessageEnabled { get; set; } = true;

    public string UserAgent { get; set; } = "WebView2";
}

public class CoreWebView2NavigationStartingEventArgs
{
    internal CoreWebView2NavigationStartingEventArgs(string uri)
    {
        Uri = uri;
    }

    public string Uri { get; }

    public bool Cancel { get; set; }
}

public enum CoreWebView2WebErrorStatus
{
    Unknown,
}

public class CoreWebView2NavigationCompletedEventArgs
{
    public bool IsSuccess { get; init; }

    public CoreWebView2WebErrorStatus WebErrorStatus { get; init; }

    public int HttpStatusCode { get; init; }
}

public enum CoreWebView2ProcessFailedKind
{
    BrowserProcessExited,
}

public enum CoreWebView2ProcessFailedReason
{
    Unexpected,
}

public class CoreWebView2ProcessFailedEventArgs
{
    public CoreWebView2ProcessFailedKind ProcessFailedKind { get; init; }

    public CoreWebView2ProcessFailedReason Reason { get; init; }

    public int ExitCode { get; init; }
}

public class CoreWebView2WebMessageReceivedEventArgs
{
    public string WebMessageAsJson { get; init; } = "null";
}

public class CoreWebView2DOMContentLoadedEventArgs
{
}
