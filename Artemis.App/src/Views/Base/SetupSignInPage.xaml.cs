/*
 * Builds the sign-in page's controls in code and binds their visibility, enabled state, text and
 * commands by name to SignInPageViewModel properties on the page's binding context. A scroll view
 * at the root stacks an offline notice over a login area. The login area holds a tenant card, a
 * name entry, an email and password block, a PIN block, links that switch between modes, and a
 * tenant picker, each shown by its own view-model flag. Several controls are also kept in page
 * members such as EntName and BtnLogin. BindInput applies one shared busy and enabled rule to
 * every text input.
 */
using Artemis.App.ViewModels.Base;
using CommunityToolkit.Maui.Converters;

namespace Artemis.App.Views.Base;

/// <summary>
/// Страница регистрации
/// </summary>
public partial class SignInPage : BaseContentPage
{
    #region +++++ Разметка +++++

    /// <summary>
    /// Построение разметки страницы с привязками к модели представления
    /// </summary>
    private void BuildLayout()
    {
        // Добавление организации
        var addTenantItem = new ToolbarItem();
        // The item has only a command binding, so tapping it runs AddTenantCommand.
        addTenantItem.SetBinding(MenuItem.CommandProperty, nameof(SignInPageViewModel.AddTenantCommand));
        ToolbarItems.Add(addTenantItem);

        // Нет подключения к интернету
        var offlineLabel = new Label();
        // InvertedBoolConverter shows this label only when IsInternet is false, the opposite of
        // loginLayout below, so the two never show at once.
        offlineLabel.SetBinding(IsVisibleProperty, nameof(SignInPageViewModel.IsInternet), BindingMode.Default, new InvertedBoolConverter());

        var loginLayout = new VerticalStackLayout();
        // A hidden parent hides all of its children, so when offline every login block is hidden
        // whatever its own flag says.
        loginLayout.SetBinding(IsVisibleProperty, nameof(SignInPageViewModel.IsInternet));

        // Вход по имени
        var nameLoginLayout = new VerticalStackLayout();
        // This holds only the name entry; nameModeLayout below binds the same flag inverted, so
        // exactly one of the two is visible.
        nameLoginLayout.SetBinding(IsVisibleProperty, nameof(SignInPageViewModel.IsName));

        // Текущая организация
        var tenantBorder = new Border();
        tenantBorder.SetBinding(IsVisibleProperty, nameof(SignInPageViewModel.ShowActiveTenantInfo));
        var tenantTap = new TapGestureRecognizer();
        // Tapping anywhere on the card runs the same command as changeTenantButton. Hiding that
        // button through CanChangeTenant does not remove this recognizer.
        tenantTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(SignInPageViewModel.ChangeTenantCommand));
        tenantBorder.GestureRecognizers.Add(tenantTap);

        var tenantLabel = new Label();
        tenantLabel.SetBinding(Label.TextProperty, nameof(SignInPageViewModel.TenantInfoText));

        var changeTenantButton = new Button();
        changeTenantButton.SetBinding(Button.CommandProperty, nameof(SignInPageViewModel.ChangeTenantCommand));
        changeTenantButton.SetBinding(IsVisibleProperty, nameof(SignInPageViewModel.CanChangeTenant));

        tenantBorder.Content = new VerticalStackLayout { tenantLabel, changeTenantButton };

        // Имя пользователя
        var nameEntry = EntName = new Entry();
        BindInput(nameEntry);
        nameEntry.SetBinding(Entry.TextProperty, nameof(SignInPageViewModel.Name));
        nameLoginLayout.Add(nameEntry);

        // Переключение на вход по имени
        var nameModeLayout = new VerticalStackLayout();
        nameModeLayout.SetBinding(IsVisibleProperty, nameof(SignInPageViewModel.IsName), BindingMode.Default, new InvertedBoolConverter());
        var nameModeLabel = new Label();
        var nameModeTap = new TapGestureRecognizer();
        // The label tap and the button both run NameShowCommand, so either one switches to name
        // mode.
        nameModeTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(SignInPageViewModel.NameShowCommand));
        nameModeLabel.GestureRecognizers.Add(nameModeTap);
        var nameModeButton = new Button();
        nameModeButton.SetBinding(Button.CommandProperty, nameof(SignInPageViewModel.NameShowCommand));
        nameModeLayout.Add(nameModeLabel);
        nameModeLayout.Add(nameModeButton);

        // Вход по электронной почте
        var emailLoginLayout = StcEmail = new VerticalStackLayout();
        emailLoginLayout.SetBinding(IsVisibleProperty, nameof(SignInPageViewModel.VisibleEmailLogin));

        // Keyboard.Email only picks the on-screen keyboard layout and does not check the text.
        var loginEntry = EntEmail = new Entry { Keyboard = Keyboard.Email };
        loginEntry.SetBinding(Entry.TextProperty, nameof(SignInPageViewModel.Login));
        BindInput(loginEntry);

        var passwordEntry = EntPassword = new Entry { IsPassword = true };
        passwordEntry.SetBinding(Entry.TextProperty, nameof(SignInPageViewModel.Password));
        BindInput(passwordEntry);

        var alwaysLoginCheckBox = new CheckBox();
        alwaysLoginCheckBox.SetBinding(CheckBox.IsCheckedProperty, nameof(SignInPageViewModel.AlwaysLogin));
        // CheckBox is not an InputView, so it gets only the enabled rule from IsUIEnabled and not
        // BindInput's read-only rule.
        alwaysLoginCheckBox.SetBinding(IsEnabledProperty, nameof(SignInPageViewModel.IsUIEnabled));

        var loginBusyIndicator = new ActivityIndicator();
        // The email and PIN blocks each have a spinner bound to IsBusy. Only the spinner in the
        // visible block is seen.
        loginBusyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(SignInPageViewModel.IsBusy));

        var loginButton = BtnLogin = new Button();
        loginButton.SetBinding(Button.CommandProperty, nameof(SignInPageViewModel.LoginUserCommand));

        emailLoginLayout.Add(loginEntry);
        emailLoginLayout.Add(passwordEntry);
        emailLoginLayout.Add(alwaysLoginCheckBox);
        emailLoginLayout.Add(loginBusyIndicator);
        emailLoginLayout.Add(loginButton);

        // Переключение на вход по PIN-коду
        var pinModeLayout = new VerticalStackLayout();
        // The switch to PIN mode appears only while AllowPINLogin is true. The switch back to
        // email, emailModeLayout, has no visibility binding.
        pinModeLayout.SetBinding(IsVisibleProperty, nameof(SignInPageViewModel.AllowPINLogin));
        var pinModeLabel = new Label();
        var pinModeTap = new TapGestureRecognizer();
        pinModeTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(SignInPageViewModel.PINShowCommand));
        pinModeLabel.GestureRecognizers.Add(pinModeTap);
        var pinModeButton = new Button();
        pinModeButton.SetBinding(Button.CommandProperty, nameof(SignInPageViewModel.PINShowCommand));
        pinModeLayout.Add(pinModeLabel);
        pinModeLayout.Add(pinModeButton);

        // Вход по PIN-коду
        var pinLoginLayout = StcPIN = new VerticalStackLayout();
        pinLoginLayout.SetBinding(IsVisibleProperty, nameof(SignInPageViewModel.VisiblePINLogin));

        // Numeric only selects the keyboard layout, and IsPassword masks the digits as they are
        // typed.
        var pinEntry = EntPIN = new Entry { IsPassword = true, Keyboard = Keyboard.Numeric };
        pinEntry.SetBinding(Entry.TextProperty, nameof(SignInPageViewModel.PIN));
        BindInput(pinEntry);

        var pinBusyIndicator = new ActivityIndicator();
        pinBusyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(SignInPageViewModel.IsBusy));

        var pinButton = BtnLoginPIN = new Button();
        // In MAUI a button with a command is enabled only if both this binding and the command's
        // CanExecute allow it.
        pinButton.SetBinding(IsEnabledProperty, nameof(SignInPageViewModel.IsUIEnabled));
        pinButton.SetBinding(Button.CommandProperty, nameof(SignInPageViewModel.LoginPINCommand));
        // The parameter binds to pinEntry.Text directly, with the entry as its source, so
        // LoginPINCommand gets the text as typed. For example, typing 1234 passes "1234" while the
        // PIN property gets the same value.
        pinButton.SetBinding(Button.CommandParameterProperty, new Binding(nameof(Entry.Text), source: pinEntry));

        pinLoginLayout.Add(pinEntry);
        pinLoginLayout.Add(pinBusyIndicator);
        pinLoginLayout.Add(pinButton);

        // Переключение на вход по электронной почте
        var emailModeLayout = new VerticalStackLayout();
        var emailModeLabel = new Label();
        var emailModeTap = new TapGestureRecognizer();
        emailModeTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(SignInPageViewModel.EmailShowCommand));
        emailModeLabel.GestureRecognizers.Add(emailModeTap);
        var emailModeButton = new Button();
        emailModeButton.SetBinding(Button.CommandProperty, nameof(SignInPageViewModel.EmailShowCommand));
        emailModeLayout.Add(emailModeLabel);
        emailModeLayout.Add(emailModeButton);

        // Выбор организации
        var tenantPickerLayout = StcTenants = new VerticalStackLayout();
        // Created with no children. Its visibility follows VisibleTenantPicker, and it is kept in
        // StcTenants.
        tenantPickerLayout.SetBinding(IsVisibleProperty, nameof(SignInPageViewModel.VisibleTenantPicker));

        // The order of these Add calls is the order on screen, from the tenant card at the top to
        // the picker at the bottom.
        loginLayout.Add(tenantBorder);
        loginLayout.Add(nameLoginLayout);
        loginLayout.Add(nameModeLayout);
        loginLayout.Add(emailLoginLayout);
        loginLayout.Add(pinModeLayout);
        loginLayout.Add(pinLoginLayout);
        loginLayout.Add(emailModeLayout);
        loginLayout.Add(tenantPickerLayout);

        // The scroll view lets the stack scroll when it is taller than the page. Assigning Content
        // replaces anything the page already showed.
        Content = ScrLogin = new ScrollView
        {
            Content = new VerticalStackLayout { offlineLabel, loginLayout }
        };
    }

    /// <summary>
    /// Привязка доступности поля ввода к состоянию модели
    /// </summary>
    /// <param name="input"></param>
    private static void BindInput(InputView input)
    {
        // While IsBusy is true the field stays enabled but rejects edits. When IsUIEnabled is
        // false the field is disabled outright. Both bindings resolve on the binding context the
        // input inherits from the page.
        input.SetBinding(InputView.IsReadOnlyProperty, nameof(SignInPageViewModel.IsBusy));
        input.SetBinding(IsEnabledProperty, nameof(SignInPageViewModel.IsUIEnabled));
    }

    #endregion
}
