/*
 * Code-behind for a sign-in page. It routes entry completion to the view model's login commands
 * and chooses which field gets focus. It shows a message when a field is emptied and scrolls the
 * login scroll view so the active login button stays above the keyboard. Focus handlers set
 * _scrollTarget, and text and size changes scroll again toward that same target. OnAppearing
 * selects the picker language from the default thread culture before setting focus.
 */
using Artemis.App.Components;
using Artemis.App.Services;
using Artemis.App.ViewModels.Base;
using Artemis.Services;
using System.Globalization;
using CommunityToolkit.Mvvm.Input;


namespace Artemis.App.Views.Base;

public partial class SignInPage : BaseContentPage
{
    /// <summary>
    /// The button to keep visible; null disables scrolling. It is cleared when the page disappears
    /// or when the password or PIN entry loses focus.
    /// </summary>
    private View? _scrollTarget;
    /// <summary>
    /// Guards against overlapping scrolls: a call made while one is pending returns at once and is
    /// not queued.
    /// </summary>
    private bool _scrolling;
    private const double ScrollBottomGap = 12;

    /// <summary>
    /// If BindingContext is not a SignInPageViewModel, each access returns a new, unbound instance.
    /// </summary>
    SignInPageViewModel Model => BindingContext as SignInPageViewModel ?? new();

    public SignInPage()
    {
        InitializeComponent();

        var model = new SignInPageViewModel();
        BindingContext = model;

        EntEmail.Completed += (sender, e) => { EntPassword.Focus(); };
        EntPassword.Completed += (sender, e) => { _ = Model.LoginUserCommand.ExecuteAsync(null); };
        EntName.Completed += (sender, e) => { _ = Model.LoginUserCommand.ExecuteAsync(null); };
        EntPIN.Completed += (sender, e) => { _ = Model.LoginPINCommand.ExecuteAsync(null); };
        // The keyboard showing or hiding resizes the scroll view, so it scrolls again without the
        // keyboard delay.
        ScrLogin.SizeChanged += (s, e) => { if (_scrollTarget != null) _ = ScrollToTargetAsync(waitForKeyboard: false); };

        // Lets the view model ask the page to move focus.
        Model.FocusCommand = new RelayCommand(FocusMethod);


        SelectLang.ItemsSource = model.Languages;
    }

    private void OnTenantRowTapped(object? sender, TappedEventArgs e)
    {
        if ((sender as BindableObject)?.BindingContext is TenantListItem item)
        {
            Model.SelectTenantCommand.Execute(item.Profile);
        }
    }

    private void FocusMethod()
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            try
            {
                // The PIN and email checks are independent, so if both stacks are visible the
                // email branch focuses last.
                if (StcPIN.IsVisible)
                {
                    EntPIN.Focus();
                }
                if (StcEmail.IsVisible)
                {
                    // Focus goes to the first editable empty field among name and email, otherwise
                    // to password. The cursor is moved to the end so typing appends to existing
                    // text.
                    if (EntName.IsVisible && !EntName.IsReadOnly && string.IsNullOrEmpty(EntName.Text))
                    {
                        EntName.Focus();
                    }
                    else if (EntEmail.IsVisible && !EntEmail.IsReadOnly && string.IsNullOrEmpty(EntEmail.Text))
                    {
                        EntEmail.Focus();
                    }
                    else
                    {
                        EntPassword.Focus();
                        if (!string.IsNullOrEmpty(EntPassword.Text))
                        {
                            EntPassword.CursorPosition = EntPassword.Text!.Length;
                        }
                    }
                }
            }
            catch { }
        });
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        string curLang;
        // "th-TH" gives "th". A null culture gives "en", and an empty name (the invariant culture)
        // makes Substring throw, which also gives "en".
        try { curLang = CultureInfo.DefaultThreadCurrentCulture?.Name.Substring(0, 2) ?? "en"; }
        catch (Exception) { curLang = "en"; }

        // Falls back to English; if neither code is listed, the picker gets no selection.
        var selLang = Model.Languages.FirstOrDefault(x => x.Code == curLang) ?? Model.Languages.FirstOrDefault(x => x.Code == "en");
        SelectLang.SelectedItem = selLang;

        FocusMethod();
    }

    protected override void OnDisappearing()
    {
        _scrollTarget = null;
        base.OnDisappearing();
    }

    private void EntEmail_TextChanged(object sender, TextChangedEventArgs e)
    {
        if (e == null || sender == null || EntEmailMsg == null)
            return;

        // Shows the message only when text goes from non-empty to empty, so a field that starts
        // blank shows none.
        if (string.IsNullOrEmpty(e.NewTextValue) && !string.IsNullOrEmpty(e.OldTextValue))
        {
            EntEmailMsg.Text = Properties.AppResources.EnterValidEmailOrLogin;
            EntEmailMsg.IsVisible = true;
        }
        else
        {
            EntEmailMsg.IsVisible = false;
        }
    }
    private void EntPassword_TextChanged(object sender, TextChangedEventArgs e)
    {
        if (e == null || sender == null || EntPasswordMsg == null)
            return;

        if (string.IsNullOrEmpty(e.NewTextValue) && !string.IsNullOrEmpty(e.OldTextValue))
        {
            EntPasswordMsg.Text = Properties.AppResources.EnterValidPassword;
            EntPasswordMsg.IsVisible = true;
        }
        else
        {
            EntPasswordMsg.IsVisible = false;
        }

        _ = ScrollToTargetAsync(waitForKeyboard: false);
    }
    private void EntPIN_TextChanged(object sender, TextChangedEventArgs e)
    {
        if (e == null || sender == null || EntPINMsg == null)
            return;

        if (string.IsNullOrEmpty(e.NewTextValue) && !string.IsNullOrEmpty(e.OldTextValue))
        {
            EntPINMsg.Text = Properties.AppResources.EnterValidPIN;
            EntPINMsg.IsVisible = true;
        }
        else
        {
            EntPINMsg.IsVisible = false;
        }

        _ = ScrollToTargetAsync(waitForKeyboard: false);
    }


    private void EntName_TextChanged(object sender, TextChangedEventArgs e)
    {
        if (e == null)
            return;
    }

    /// <summary>
    /// Losing focus clears the target, so a scroll still waiting finds null after its delays and
    /// stops.
    /// </summary>
    private void OnPasswordFocused(object sender, FocusEventArgs e)
        => SetScrollTarget(e.IsFocused ? BtnLogin : null);

    private void OnPINFocused(object sender, FocusEventArgs e)
        => SetScrollTarget(e.IsFocused ? BtnLoginPIN : null);

    private void SetScrollTarget(View? target)
    {
        _scrollTarget = target;
        if (target != null)
            _ = ScrollToTargetAsync(waitForKeyboard: true);
    }

    /// <summary>รอ debounce แล้ว scroll ให้ target ขึ้นมาไม่บังด้วย keyboard</summary>
    private async Task ScrollToTargetAsync(bool waitForKeyboard)
    {
        if (_scrolling || _scrollTarget == null || ScrLogin == null)
            return;

        _scrolling = true;
        try
        {
            // Waits for the keyboard to open, then about one frame so layout settles.
            if (waitForKeyboard)
                await Task.Delay(80);

            await Task.Delay(16);

            // Read again after the delays because focus may have changed meanwhile.
            var target = _scrollTarget;
            if (target == null)
                return;

            var contentY = ContentOffsetY(target);
            var visibleHeight = ScrLogin.Height - ScrLogin.Padding.Top - ScrLogin.Padding.Bottom;
            if (visibleHeight <= 0)
                visibleHeight = ScrLogin.Height;

            // Example: contentY 600, button height 48, gap 12, bottom padding 0, visible height
            // 400 gives 260. A target that already fits gives a negative value, clamped to 0.
            var desiredY = contentY + target.Height + ScrollBottomGap + ScrLogin.Padding.Bottom - visibleHeight;
            desiredY = Math.Max(0, desiredY);

            // Differences of 2 or less are ignored to avoid jitter.
            if (Math.Abs(ScrLogin.ScrollY - desiredY) > 2)
                await ScrLogin.ScrollToAsync(0, desiredY, false);
        }
        catch { }
        finally
        {
            _scrolling = false;
        }
    }

    private double ContentOffsetY(View target)
    {
        double y = 0;
        Element? current = target;
        // Adds each ancestor's Y up to, but not including, ScrLogin, giving the offset inside the
        // scroll content. It stops early at a non-visual parent.
        while (current is VisualElement ve && current != ScrLogin)
        {
            y += ve.Y;
            current = current.Parent;
        }
        return y;
    }

    /// <summary>
    /// Applies the language chosen in the picker
    /// </summary>
    private void Picker_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (e == null || sender == null)
            return;

        Language? selLang = SelectLang.SelectedItem as Language;
        // A null selection passes an empty code.
        if (selLang?.Code != CultureInfo.CurrentUICulture.Name) Model.ChangeLanguage(selLang?.Code ?? string.Empty);
    }
}
