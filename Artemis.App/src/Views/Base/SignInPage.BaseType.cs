namespace Artemis.App.Views.Base;

public partial class SignInPage : BaseContentPage
{
}
