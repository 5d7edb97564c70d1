/*
 * Connects navigation events and view-model messages on a MAUI page to its binding context and its
 * UI. Shell query attributes are stored in a one-shot field, and on OnNavigatedTo the page passes
 * them to the binding context's INavigationHandler, unless the navigation service supplies
 * parameters of its own first. While the page is showing, it subscribes to the view model's
 * DisplayMessage event and sends each message on the main thread to an inline label and entry
 * found by name, to a snackbar overlay, or to both. The snackbar is built the first time it is
 * needed by wrapping the page Content in a Grid, and a sequence counter decides which pending show
 * or hide is allowed to hide it.
 */
using Artemis.App.Helpers;
using Artemis.App.Services;
using Artemis.App.ViewModels.Base;
using AsyncAwaitBestPractices;
using Microsoft.Extensions.DependencyInjection;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Artemis.App.Views.Base;

public class BaseContentPage : ContentPage, IQueryAttributable
{
    private INavigationService _navigationService;

    /// <summary>
    /// The service is resolved on first access and cached; if GetService returns null, the lookup
    /// is tried again on the next access.
    /// </summary>
    protected INavigationService NavigationService => _navigationService ??= AppServices.ServiceProvider.GetService<INavigationService>();
    /// <summary>
    /// One shared empty instance is passed when nothing was supplied, so handlers called from this
    /// page never receive null parameters.
    /// </summary>
    private static readonly INavigationParameters _emptyParams = new NavigationParameters();

    /// <summary>
    /// Holds the parameters from ApplyQueryAttributes until the next OnNavigatedTo consumes them.
    /// </summary>
    private INavigationParameters navigationParameters;

    private Grid _snackbarHost;
    private Border _snackbarView;
    private Label _snackbarLabel;
    private Button _snackbarActionButton;
    private Action _snackbarActionCallback;
    /// <summary>
    /// Incremented on every show and every hide; delayed callbacks capture the value and act only
    /// if it is still the current one.
    /// </summary>
    private int _snackbarSequence;

    /// <summary>
    /// Chooses parameters in priority order: first those the navigation service hands over, then
    /// the stored Shell query, then the shared empty set.
    /// </summary>
    private INavigationParameters ConsumeNavigationParameters()
    {
        var parameters = NavigationService?.ConsumeNavigationParameters();
        if (parameters is not null)
        {
            return parameters;
        }

        if (navigationParameters is not null)
        {
            var current = navigationParameters;
            // Cleared on read so the same query is not delivered again when the page is later
            // navigated to without new attributes.
            navigationParameters = null;
            return current;
        }

        return _emptyParams;
    }

    protected override void OnNavigatedTo(NavigatedToEventArgs args)
    {
        base.OnNavigatedTo(args);
        HandleNavigationEvent(nameof(OnNavigatedTo));
    }

    protected override void OnNavigatedFrom(NavigatedFromEventArgs args)
    {
        base.OnNavigatedFrom(args);
        HandleNavigationEvent(nameof(OnNavigatedFrom));
    }

    protected override void OnNavigatingFrom(NavigatingFromEventArgs args)
    {
        base.OnNavigatingFrom(args);
        HandleNavigationEvent(nameof(OnNavigatingFrom), args);
    }

    /// <summary>
    /// Turns the page override name into the matching handler call and does nothing when the
    /// binding context does not implement INavigationHandler.
    /// </summary>
    private void HandleNavigationEvent(string methodName, NavigatingFromEventArgs args = null)
    {
        if (BindingContext is not INavigationHandler handler)
        {
            return;
        }

        switch (methodName)
        {
            case nameof(OnNavigatedTo):
                handler.OnNavigatedTo(ConsumeNavigationParameters());
                break;
            case nameof(OnNavigatedFrom):
                handler.OnNavigatedFrom(_emptyParams);
                break;
            case nameof(OnNavigatingFrom):
                handler.OnNavigatingTo(_emptyParams);
                break;
        }
    }

    /// <summary>
    /// Pages whose binding context has no handler never block navigation.
    /// </summary>
    public bool CanNavigate(INavigationParameters parameters)
    {
        if (BindingContext is not INavigationHandler handler)
        {
            return true;
        }

        return handler.CanNavigate(parameters);
    }

    /// <summary>
    /// A null or empty query is ignored and leaves any previously stored parameters in place, so
    /// they are still delivered on the next OnNavigatedTo.
    /// </summary>
    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query is not null && query.Count > 0)
        {
            var parameters = new NavigationParameters();
            parameters.FromParameters(query);
            navigationParameters = parameters;
        }
    }

    public void DisplayMessage(object sender, BaseViewModel.DisplayMessageArgs e)
    {
        // Default inline timeouts: for a Warning with no Timeout the value becomes 4 s, for
        // Information and other non-error types 2 s, and for an Error it stays null, so the error
        // label is not hidden automatically.
        var timeout = e.Timeout;
        if (timeout == null && e.MessageType != TraceEventType.Error)
        {
            timeout = TimeSpan.FromSeconds(e.MessageType == TraceEventType.Error ? 5 : e.MessageType == TraceEventType.Warning ? 4 : 2);
        }

        // All lookups and view changes run on the main thread, and a failure is logged instead of
        // being thrown to the view model that raised the event.
        RunOnMainThreadAsync(async () =>
            {
                if (string.IsNullOrEmpty(e.Key))
                {
                    // Global hlasky bez UI kluca: sprava sa vzdy zobrazi ako in-app snackbar.
                    await ShowSnackbar(e.Message, e.ActionButtonTitle, e.ActionButtonAction, timeout, e.MessageType);
                    return;
                }

                Label lblMessage = null;
                Entry focusControl = null;  // Nuluje sa kontrola pre focus
                // Zobrazenie spravy v objekte ktory bol dodaný v sprave objektu (there could be no message)
                if (!string.IsNullOrEmpty(e.Message))
                {
                    lblMessage = FindByName(e.Key) as Label;
                    if (lblMessage == null)
                    {
                        // Toto je kompromisne riesenie, ked v message sa dodava key textu, ale v xaml je label Zapornost + Msg
                        lblMessage = FindByName(e.Key + "Msg") as Label;
                    }

                    if (lblMessage is not null)
                    {
                        lblMessage.TextColor = e.MessageType == TraceEventType.Error
                                               ? Color.FromArgb("#C62828")
                                               : e.MessageType == TraceEventType.Warning
                                               ? Color.FromArgb("#EF6C00")
                                               : Color.FromArgb("#2E7D32");
                        lblMessage.Text = e.Message;
                        lblMessage.IsVisible = true;
                    }
                }

                // Focus
                if (!string.IsNullOrEmpty(e.KeyFocus))
                {
                    focusControl = FindByName(e.KeyFocus) as Entry;
                }

                // This also runs when KeyFocus was given but did not name an Entry, so the focus
                // falls back to the Key-based name.
                if (focusControl == null)
                {
                    // Toto je kompromisne riesenie, ked v message sa dodava key textu, ale v xaml je eEntry (napr. eVyvesovaniaEnt)
                    focusControl = FindByName(e.Key + "Ent") as Entry;
                }

                focusControl?.Focus();

                // Only messages with a timeout and a label found on the page get a hide timer.
                if (timeout != null && lblMessage != null)
                {
                    HideLabelAfterTimeout(lblMessage, timeout ?? TimeSpan.FromSeconds(5));
                }

                // Globalny snackbar sa zobrazi len ak nie je inline label, alebo ak to stranka vyslovne povoli
                if (!string.IsNullOrEmpty(e.Message) && (lblMessage == null || SnackbarEvenWithInlineLabel))
                {
                    // The timeout may still be null here for an Error, and ShowSnackbar then
                    // applies its own default of 4 s.
                    await ShowSnackbar(e.Message, e.ActionButtonTitle, e.ActionButtonAction, timeout, e.MessageType);
                }
            })
            .SafeFireAndForget(ex => { LogTools.LogError(nameof(DisplayMessage), $"Zobrazenie spravy zlyhalo: {ex}", ex); });
    }

    /// <summary>
    /// Default snackbar durations are 4 s for Error, 3 s for Warning and 2 s otherwise; an explicit
    /// timeout is used as given.
    /// </summary>
    public async Task ShowSnackbar(string message, string textActionButton, Action actionButton = null, TimeSpan? timeout = null,
        TraceEventType messageType = TraceEventType.Information)
    {
        if (timeout == null)
        {
            timeout = TimeSpan.FromSeconds(messageType == TraceEventType.Error ? 4 : messageType == TraceEventType.Warning ? 3 : 2);
        }

        if (string.IsNullOrEmpty(textActionButton))
        {
            textActionButton = "";
        }

        var background = messageType == TraceEventType.Error
                         ? Color.FromArgb("#C62828")
                         : messageType == TraceEventType.Warning
                         ? Color.FromArgb("#EF6C00")
                         : Color.FromArgb("#2E7D32");

        // Building views and replacing the page Content have to happen on the main thread, so this
        // call is marshalled there even when the caller is already on it.
        await MainThread.InvokeOnMainThreadAsync(() =>
        {
            // Vlastny in-app snackbar ako Border overlay nad obsahom stranky
            ShowInAppSnackbar(message, textActionButton, actionButton, timeout.Value, background);
        });
    }

    /// <summary>
    /// Ak true, pri message s Key sa globalny snackbar zobrazi aj spolu s inline labelom
    /// </summary>
    protected virtual bool SnackbarEvenWithInlineLabel => false;

    /// <summary>
    /// Zobrazi sprava v in-app snackbari (overlay Border nad obsahom stranky)
    /// </summary>
    private void ShowInAppSnackbar(string message, string textActionButton, Action actionButton, TimeSpan timeout, Color background)
    {
        try
        {
            var host = EnsureSnackbarHost();
            if (host is null)
            {
                // Without page Content there is nothing to wrap, so nothing is shown and no error
                // is logged.
                return;
            }

            var snackbar = EnsureSnackbarView(host);

            // Kazde nove zobrazenie kanceluje skrytie od predchadzajuceho
            var sequence = ++_snackbarSequence;

            _snackbarLabel.Text = message;
            snackbar.BackgroundColor = background;

            // The action button appears only when there is both a callback and a non-blank title;
            // otherwise any callback from a previous message is dropped.
            var hasAction = actionButton is not null && !string.IsNullOrWhiteSpace(textActionButton);
            _snackbarActionCallback = hasAction ? actionButton : null;
            _snackbarActionButton.Text = hasAction ? textActionButton : string.Empty;
            _snackbarActionButton.IsVisible = hasAction;

            snackbar.IsVisible = true;
            // Opacity is reset to 0 before the fade, so a snackbar that is still visible fades in
            // again with the new text.
            snackbar.Opacity = 0;
            snackbar.FadeTo(1, 120).SafeFireAndForget();

            // Dispatcher stranky planuje skrytie po timeoutu na hlavnom vlakne
            Dispatcher.DispatchDelayed(timeout, () =>
            {
                if (sequence == _snackbarSequence)
                {
                    HideInAppSnackbar();
                }
            });
        }
        catch (Exception ex)
        {
            LogTools.LogError(nameof(ShowInAppSnackbar), $"In-app snackbar sa nepodarilo zobrazit: {ex}", ex);
        }
    }

    /// <summary>
    /// Spravi obal Content stranky na Grid host (prvy potomok = view stranky, druhy = snackbar overlay). Kym je obal stale Content stranky, recykluje sa
    /// </summary>
    private Grid EnsureSnackbarHost()
    {
        // The host is reused only while it is still the page Content; if something else has
        // replaced Content since, all cached snackbar views are dropped and a new host wraps the
        // current content.
        if (_snackbarHost is not null && ReferenceEquals(Content, _snackbarHost))
        {
            return _snackbarHost;
        }

        _snackbarHost = null;
        _snackbarView = null;
        _snackbarLabel = null;
        _snackbarActionButton = null;

        var original = Content;
        if (original is null)
        {
            return null;
        }

        // The original view is detached from the page before it becomes a child of the host, so it
        // never has two parents at the same time.
        Content = null;
        var host = new Grid();
        host.Children.Add(original);
        Content = host;
        _snackbarHost = host;
        return host;
    }

    /// <summary>
    /// Vytvori a napoji do hosta snackbar overlay. Tapped na overlay zavrie snackbar
    /// </summary>
    private Border EnsureSnackbarView(Grid host)
    {
        // The view is cached until EnsureSnackbarHost resets it, which happens whenever a new host
        // is built.
        if (_snackbarView is not null)
        {
            return _snackbarView;
        }

        _snackbarLabel = new Label
        {
            TextColor = Colors.White,
            FontSize = 16,
            FontAttributes = FontAttributes.Bold,
            LineBreakMode = LineBreakMode.WordWrap,
            VerticalOptions = LayoutOptions.Center
        };

        _snackbarActionButton = new Button
        {
            TextColor = Colors.White,
            BackgroundColor = Colors.Transparent,
            BorderWidth = 0,
            FontSize = 16,
            FontAttributes = FontAttributes.Bold,
            Padding = new Thickness(12, 0),
            IsVisible = false
        };
        // The handler is attached once for each button created, and a button is only created
        // together with a new view.
        _snackbarActionButton.Clicked += OnSnackbarActionClicked;

        // The message takes the remaining width in a star column, and the action button sizes to
        // its text in an auto column.
        var grid = new Grid { ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto) }, ColumnSpacing = 8, Padding = new Thickness(16, 12) };
        grid.Add(_snackbarLabel);
        grid.Add(_snackbarActionButton, 1, 0);

        // It is added to the host after the original content in the same cell, so it is drawn on
        // top, aligned to the bottom centre and at most 800 units wide.
        _snackbarView = new Border
            {
                Content = grid,
                StrokeThickness = 0,
                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = new CornerRadius(8) },
                Margin = new Thickness(16, 0, 16, 16),
                MaximumWidthRequest = 800,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.End,
                IsVisible = false,
                Opacity = 0
            };

        // Klepnutie na snackbar ho zavrie
        var tap = new TapGestureRecognizer();
        tap.Tapped += (s, e) => HideInAppSnackbar();
        _snackbarView.GestureRecognizers.Add(tap);

        host.Children.Add(_snackbarView);
        return _snackbarView;
    }

    private void OnSnackbarActionClicked(object sender, EventArgs e)
    {
        // The snackbar is hidden before the callback runs, and an exception from the callback is
        // logged instead of escaping the Clicked handler.
        var callback = _snackbarActionCallback;
        HideInAppSnackbar();

        try
        {
            callback?.Invoke();
        }
        catch (Exception ex)
        {
            LogTools.LogError(nameof(ShowInAppSnackbar), $"Akcia snackbaru zlyhala: {ex}", ex);
        }
    }

    /// <summary>
    /// Skryje aktualne zobrazeny snackbar (OnSnackbarActionClicked, klepnutie na overlay, uplynutie timeoutu)
    /// </summary>
    private void HideInAppSnackbar()
    {
        var view = _snackbarView;
        // Returns early when the view was never created or is already hidden, so an extra tap does
        // not bump the sequence.
        if (view is null || !view.IsVisible)
        {
            return;
        }

        // Invalidacia pripadneho cakania na timeout
        var sequence = ++_snackbarSequence;
        // The new sequence value also stops the pending DispatchDelayed hide from the last show.
        FadeOutSnackbarAsync(view, sequence).SafeFireAndForget(ex => { LogTools.LogError(nameof(HideInAppSnackbar), $"Skrytie snackbaru zlyhalo: {ex}", ex); });
    }

    private async Task FadeOutSnackbarAsync(Border view, int sequence)
    {
        await view.FadeTo(0, 120);
        // If a show happens during the 120 ms fade, the counter moves on: for example, the hide
        // sets 5, a show sets 6, and since 5 ≠ 6 the view stays visible.
        if (sequence == _snackbarSequence)
        {
            view.IsVisible = false;
        }
    }

    /// <summary>
    /// Zobrazi globalny snackbar na stranke, ktora je prave aktualna
    /// </summary>
    internal static bool TryShowSnackbarOnCurrentPage(string message, TimeSpan? timeout = null, TraceEventType messageType = TraceEventType.Information)
    {
        try
        {
            // Shell's current page is tried first, then the page of the first window; any page
            // that is not a BaseContentPage makes the method return false.
            var page = Shell.Current?.CurrentPage as BaseContentPage
                       ?? Application.Current?.Windows?.FirstOrDefault()?.Page as BaseContentPage;
            if (page is null)
            {
                return false;
            }

            page.ShowSnackbar(message, null, null, timeout, messageType).SafeFireAndForget(ex => { LogTools.LogError(nameof(TryShowSnackbarOnCurrentPage), $"Snackbar zlyhal: {ex}", ex); });
            // True means the snackbar was scheduled, not that it is already on screen.
            return true;
        }
        catch (Exception ex)
        {
            LogTools.LogError(nameof(TryShowSnackbarOnCurrentPage), $"Snackbar sa nepodarilo zobrazit: {ex}", ex);
            return false;
        }
    }

    /// <summary>
    /// Runs as fire-and-forget: it waits without blocking the caller, then hides the label on the
    /// main thread.
    /// </summary>
    private async void HideLabelAfterTimeout(Label lblMessage, TimeSpan timeout)
    {
        await Task.Delay(timeout);
        await RunOnMainThreadAsync(() =>
        {
            if (lblMessage.IsVisible)
            {
                lblMessage.IsVisible = false;
            }
        });
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // The handler is subscribed on appearing and removed on disappearing, so messages reach
        // this page only while it is showing.
        if (BindingContext is BaseViewModel vm)
        {
            vm.DisplayMessage += DisplayMessage;
        }
    }

    protected override void OnDisappearing()
    {
        if (BindingContext is BaseViewModel vm)
        {
            vm.DisplayMessage -= DisplayMessage;
        }

        base.OnDisappearing();
    }

    /// <summary>
    /// Akakolvek akcia spustena pomocou tejto metody bezi na hlavnom vlakne; pripadne exceptions sa odchytia a zaloguju pomocou LogTools.
    /// </summary>
    public async Task RunOnMainThreadAsync(Action action, [CallerMemberName] string caller = "", [CallerFilePath] string file = "", [CallerLineNumber] int line = 0)
    {
        try
        {
            // Exceptions are logged together with the caller's member, file name and line, and are
            // not rethrown, so awaiting this method always completes normally.
            await MainThread.InvokeOnMainThreadAsync(action);
        }
        catch (Exception ex)
        {
            LogTools.LogError(nameof(RunOnMainThreadAsync), $"Task exception. Caller: {caller} ({Path.GetFileName(file)}:{line}): {ex}", ex);
        }
    }

    public async Task RunOnMainThreadAsync(Func<Task> action, [CallerMemberName] string caller = "", [CallerFilePath] string file = "", [CallerLineNumber] int line = 0)
    {
        try
        {
            // This overload awaits the task returned by an async lambda, so an exception thrown
            // after its first await is also caught and logged.
            await MainThread.InvokeOnMainThreadAsync(action);
        }
        catch (Exception ex)
        {
            LogTools.LogError(nameof(RunOnMainThreadAsync), $"Task exception. Caller: {caller} ({Path.GetFileName(file)}:{line}): {ex}", ex);
        }
    }
}
