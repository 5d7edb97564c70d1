using Artemis.App.Services;
using Artemis.App.Services.Interfaces;
using Artemis.App.ViewModels.Setup;
using Artemis.App.Views.Base;
using CommunityToolkit.Maui.Alerts;
using Microsoft.Extensions.DependencyInjection;

namespace Artemis.App.Views.Setup;

public partial class SetupBackupPage : BaseContentPage
{
    /// <summary>
    /// A new instance of the <see cref="SetupBackupPage"/> class.
    /// </summary>
    public SetupBackupPage(SetupBackupPageViewModel model, ICoreApiService api)
    {
        // Set after InitializeComponent, so OnBindingContextChanged finds the XAML's controls
        // (BtnChooseLocal) assigned.
        InitializeComponent();
        BindingContext = model;
        // Runs on the thread pool without being awaited, so the page opens before the token check
        // finishes.
        _ = Task.Run(api.EnsureTokenExists);
    }
}
