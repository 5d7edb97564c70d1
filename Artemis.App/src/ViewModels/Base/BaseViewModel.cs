using System.Diagnostics;
using Artemis.App.Helpers;
using Artemis.App.Services;
using Artemis.Identity;
using Artemis.Services;
using Artemis.Shared.Api;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Networking;
using Artemis.App.Views.Base;

namespace Artemis.App.ViewModels.Base;

/// <summary>
/// Base of the page view models: title, internet state, the app services they share (resolved
/// lazily from the app's service provider), messages for the page to show, and the navigation
/// calls that BaseContentPage passes on.
/// </summary>
public partial class BaseViewModel : ObservableObject, INavigationHandler
{
    /// <summary>
    /// A message for the page: shown in the label named Key (or Key + "Msg"), else in the snackbar.
    /// </summary>
    public class DisplayMessageArgs : EventArgs
    {
        public string Message { get; set; }

        /// <summary>
        /// Name of the label (or of the entry, with the "Msg" label beside it) the message belongs to.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Name of the entry to focus.
        /// </summary>
        public string KeyFocus { get; set; }

        public int Code { get; set; }

        /// <summary>
        /// Null: the page's default for the message type.
        /// </summary>
        public TimeSpan? Timeout { get; set; }

        public TraceEventType MessageType { get; set; } = TraceEventType.Information;

        public string ActionButtonTitle { get; set; }

        public Action ActionButtonAction { get; set; }
    }

    public event EventHandler<DisplayMessageArgs> DisplayMessage;

    /// <summary>
    /// Raised with the new state when the internet connection comes or goes.
    /// </summary>
    public event EventHandler<bool> IsInternetChanged;

    /// <summary>
    /// Raised when the page has been navigated to, with the navigation's parameters.
    /// </summary>
    public event EventHandler<INavigationParameters> AfterNavigate;

    private INavigationService _navigationService;
    private ILocalAuthService _authService;
    private IPersonService _personService;
    private ITenantContext _tenantContext;
    private ICultureTool _cultureTool;
    private IServiceState _services;
    private ISaleInitialService _saleService;

    public BaseViewModel()
    {
        Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
    }

    [ObservableProperty]
    private string title = string.Empty;

    public bool IsInternet => Connectivity.NetworkAccess == NetworkAccess.Internet;

    protected INavigationService NavigationService => _navigationService ??= GetService<INavigationService>();

    protected ILocalAuthService AuthService => _authService ??= GetService<ILocalAuthService>();

    protected IPersonService PersonService => _personService ??= GetService<IPersonService>();

    protected ITenantContext TenantContext => _tenantContext ??= GetService<ITenantContext>();

    protected ICultureTool CultureTool => _cultureTool ??= GetService<ICultureTool>();

    protected IServiceState Services => _services ??= GetService<IServiceState>();

    protected ISaleInitialService SaleService => _saleService ??= GetService<ISaleInitialService>();

    /// <summary>
    /// The active tenant keeps its data on this machine (no cloud backend).
    /// </summary>
    public bool IsLocalTenant => TenantContext?.IsActiveTenantLocal ?? false;

    /// <summary>
    /// The active tenant's name: its display name, else its subdomain, else its id.
    /// </summary>
    public string ActiveTenantDisplayName
    {
        get
        {
            var tenant = TenantContext?.ActiveTenant;
            if (tenant == null)
                return Settings.ActiveTenantSubdomain;
            return !string.IsNullOrEmpty(tenant.DisplayName) ? tenant.DisplayName
                : !string.IsNullOrEmpty(tenant.Subdomain) ? tenant.Subdomain : tenant.TenantId;
        }
    }

    /// <summary>
    /// The languages the app offers.
    /// </summary>
    public List<Language> Languages => CultureTool?.Languages ?? new List<Language>();

    private static T GetService<T>() where T : class => AppServices.ServiceProvider?.GetService<T>();

    public virtual void Connectivity_ConnectivityChanged(object? sender, ConnectivityChangedEventArgs e)
    {
        OnPropertyChanged(nameof(IsInternet));
        IsInternetChanged?.Invoke(this, IsInternet);
    }

    public void OnDisplayMessage(object sender, DisplayMessageArgs e)
    {
        DisplayMessage?.Invoke(sender, e);
    }

    public void OnDisplayMessage(string key, string message, string? keyFocus = null, TimeSpan? displayDuration = null)
    {
        OnDisplayMessage(this, new DisplayMessageArgs { Key = key, Message = message, KeyFocus = keyFocus, Timeout = displayDuration });
    }

    /// <summary>
    /// A message with no field of its own: the page shows it in the snackbar.
    /// </summary>
    public void OnDisplayMessage(string message, TraceEventType messageType, TimeSpan? timeout = null)
    {
        OnDisplayMessage(this, new DisplayMessageArgs { Message = message, MessageType = messageType, Timeout = timeout });
    }

    /// <summary>
    /// Opens the manual whose key the page's help item passes (the web's help page when none).
    /// </summary>
    [RelayCommand]
    private async Task Help(string? manualKey)
    {
        if (Settings.UnattendMode)
            return;
        string urlPath = WebUrl.GetURL(string.IsNullOrEmpty(manualKey) ? "pos-mobile.pomoc.android" : manualKey) + WebUrl.GetSupportParams();
        await WebUrl.OpenURL(urlPath);
    }

    /// <summary>
    /// Tells the page that every property may have changed.
    /// </summary>
    protected void RefreshUIAll() => OnPropertyChanged(string.Empty);

    /// <summary>
    /// Asks the user on the main thread; with no cancel button, showing the alert counts as
    /// acceptance. False when the dialog cannot be shown.
    /// </summary>
    protected static async Task<bool> DisplayConfirmSafeAsync(string title, string message, string accept, string? cancel)
    {
        try
        {
            return await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                Page? page = Shell.Current ?? Application.Current?.Windows.FirstOrDefault()?.Page;
                if (page == null)
                    return false;
                if (cancel == null)
                {
                    await page.DisplayAlert(title, message, accept);
                    return true;
                }
                return await page.DisplayAlert(title, message, accept, cancel);
            });
        }
        catch (Exception ex)
        {
            LogTools.LogError(nameof(BaseViewModel), $"DisplayConfirmSafeAsync: {title}: {ex}");
            return false;
        }
    }

    public virtual void OnNavigatedTo(INavigationParameters parameters)
    {
        AfterNavigate?.Invoke(this, parameters);
    }

    public virtual void OnNavigatedFrom(INavigationParameters parameters)
    {
    }

    public virtual void OnNavigatingTo(INavigationParameters parameters)
    {
    }

    /// <summary>
    /// Releases what the view model holds when its page is done.
    /// </summary>
    public virtual void Destroy()
    {
        Connectivity.ConnectivityChanged -= Connectivity_ConnectivityChanged;
    }
}
