using Artemis.App.ViewModels.Base;
using Microsoft.Maui.Controls.Internals;

namespace Artemis.App.Views.Base;

/// <summary>
/// The sign-in page's views: BuildLayout builds them in code; this part names the ones the page
/// looks up, adds the language picker, the message labels and the tenant rows, and wires the
/// handlers a XAML file would.
/// </summary>
public partial class SignInPage
{
    private Entry EntName;
    private Entry EntEmail;
    private Entry EntPassword;
    private Entry EntPIN;
    private Button BtnLogin;
    private Button BtnLoginPIN;
    private VerticalStackLayout StcEmail;
    private VerticalStackLayout StcPIN;
    private VerticalStackLayout StcTenants;
    private ScrollView ScrLogin;
    private Picker SelectLang;
    private Label EntGlobalMsg;
    private Label EntNameMsg;
    private Label EntEmailMsg;
    private Label EntPasswordMsg;
    private Label EntPINMsg;
    private VerticalStackLayout StcAddChoice;
    private Button BtnAddCloudTenant;
    private Button BtnAddLocalTenant;
    private Button BtnBackFromAddChoice;
    private CheckBox ChkAlwaysLogin;

    private void InitializeComponent()
    {
        BuildLayout();

        SelectLang = new Picker { ItemDisplayBinding = new Binding("Name") };
        SelectLang.SelectedIndexChanged += Picker_SelectedIndexChanged;

        EntGlobalMsg = MessageLabel();
        EntNameMsg = MessageLabel();
        EntEmailMsg = MessageLabel();
        EntPasswordMsg = MessageLabel();
        EntPINMsg = MessageLabel();

        // The language picker and the global message go above the form; each field's message
        // goes below its field.
        var top = (VerticalStackLayout)ScrLogin.Content;
        top.Insert(0, EntGlobalMsg);
        top.Insert(0, SelectLang);
        InsertAfter(EntName, EntNameMsg);
        InsertAfter(EntEmail, EntEmailMsg);
        InsertAfter(EntPassword, EntPasswordMsg);
        InsertAfter(EntPIN, EntPINMsg);

        EntName.TextChanged += EntName_TextChanged;
        EntEmail.TextChanged += EntEmail_TextChanged;
        EntPassword.TextChanged += EntPassword_TextChanged;
        EntPassword.Focused += OnPasswordFocused;
        EntPassword.Unfocused += OnPasswordFocused;
        EntPIN.TextChanged += EntPIN_TextChanged;
        EntPIN.Focused += OnPINFocused;
        EntPIN.Unfocused += OnPINFocused;

        // One row per tenant of the picker; tapping a row selects that tenant.
        StcTenants.SetBinding(BindableLayout.ItemsSourceProperty, nameof(SignInPageViewModel.Tenants));
        BindableLayout.SetItemTemplate(StcTenants, new DataTemplate(() =>
        {
            var title = new Label();
            title.SetBinding(Label.TextProperty, nameof(TenantListItem.Title));
            var subtitle = new Label();
            subtitle.SetBinding(Label.TextProperty, nameof(TenantListItem.Subtitle));
            var row = new VerticalStackLayout { title, subtitle };
            var tap = new TapGestureRecognizer();
            tap.Tapped += OnTenantRowTapped;
            row.GestureRecognizers.Add(tap);
            return row;
        }));

        // The add choice (a first start, or the toolbar's add item): a cloud shop, signed in with
        // the shop's name on the e-mail form, or a local one made by the wizard.
        BtnAddCloudTenant = new Button { Text = Properties.AppResources.SignInTenantAddCloud };
        BtnAddCloudTenant.SetBinding(Button.CommandProperty, nameof(SignInPageViewModel.AddCloudTenantCommand));
        BtnAddLocalTenant = new Button { Text = Properties.AppResources.SignInTenantAddLocal };
        BtnAddLocalTenant.SetBinding(Button.CommandProperty, nameof(SignInPageViewModel.AddLocalTenantCommand));
        BtnBackFromAddChoice = new Button();
        BtnBackFromAddChoice.SetBinding(Button.CommandProperty, nameof(SignInPageViewModel.BackFromAddChoiceCommand));
        BtnBackFromAddChoice.SetBinding(IsVisibleProperty, nameof(SignInPageViewModel.CanBackFromAddChoice));
        StcAddChoice = new VerticalStackLayout { new Label { Text = Properties.AppResources.SignInTenantAddChoiceTitle }, BtnAddCloudTenant, BtnAddLocalTenant, BtnBackFromAddChoice };
        StcAddChoice.SetBinding(IsVisibleProperty, nameof(SignInPageViewModel.VisibleAddChoice));
        ((Layout)StcTenants.Parent).Add(StcAddChoice);
        ChkAlwaysLogin = StcEmail.OfType<CheckBox>().First();

        // DisplayMessage and the focus code find the views by these names.
        var names = new NameScope();
        NameScope.SetNameScope(this, names);
        INameScope scope = names;
        foreach (var (name, view) in new (string, object)[]
                 {
                     (nameof(EntName), EntName), (nameof(EntEmail), EntEmail), (nameof(EntPassword), EntPassword), (nameof(EntPIN), EntPIN),
                     (nameof(BtnLogin), BtnLogin), (nameof(BtnLoginPIN), BtnLoginPIN), (nameof(StcEmail), StcEmail), (nameof(StcPIN), StcPIN),
                     (nameof(ScrLogin), ScrLogin), (nameof(SelectLang), SelectLang), (nameof(EntGlobalMsg), EntGlobalMsg),
                     (nameof(EntNameMsg), EntNameMsg), (nameof(EntEmailMsg), EntEmailMsg), (nameof(EntPasswordMsg), EntPasswordMsg),
                     (nameof(EntPINMsg), EntPINMsg), (nameof(BtnAddCloudTenant), BtnAddCloudTenant), (nameof(BtnAddLocalTenant), BtnAddLocalTenant),
                     (nameof(BtnBackFromAddChoice), BtnBackFromAddChoice), (nameof(ChkAlwaysLogin), ChkAlwaysLogin),
                 })
        {
            scope.RegisterName(name, view);
        }
    }

    private static Label MessageLabel() => new Label { IsVisible = false };

    private static void InsertAfter(View view, View next)
    {
        if (view.Parent is Layout layout)
            layout.Insert(layout.IndexOf(view) + 1, next);
    }
}
