
namespace Artemis.App.Services.Services;

/// <summary>
/// Service registered in AddMauiArtemis; implemented by <see cref="MauiBrowserPageService"/>.
/// </summary>
public interface IMauiBrowserPageService
{
    IBrowserModel? BrowserModel { get; set; }
}
