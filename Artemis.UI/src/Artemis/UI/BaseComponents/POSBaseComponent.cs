using System.Diagnostics;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Identity;
using Artemis.Localization;
using Artemis.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

namespace Artemis.UI.BaseComponents
{
    /// <summary>
    /// Base of the till's screens: the signed-in person, the shop's settings and this device's
    /// settings, messages, the loading overlay and the side menu.
    /// </summary>
    public abstract class POSBaseComponent : ComponentBase, IDisposable
    {
        private ArtSaleGlobalSettings _globalSettings;
        private ApplicationSettingsWrapper _applicationSettings;

        [Inject]
        protected IPersonService PersonService { get; set; }
        [Inject]
        protected internal SaleService SaleService { get; set; }
        [Inject]
        protected ShowMessageService MessageService { get; set; }
        [Inject]
        protected ShowLoadingService LoadingService { get; set; }
        [Inject]
        protected ISideMenuService SideMenuService { get; set; }
        [Inject]
        protected NavigationManager Navigation { get; set; }
        [Inject]
        protected IStringLocalizer<ArtemisLang> Loc { get; set; }

        /// <summary>
        /// Until the screen has loaded them, the data provider's cached (or empty) settings stand in,
        /// so the first render never meets null.
        /// </summary>
        protected internal ArtSaleGlobalSettings GlobalSettings => _globalSettings ?? SaleService.DataProvider.GlobalSettings;

        protected internal ApplicationSettingsWrapper ApplicationSettings => _applicationSettings ?? SaleService.DataProvider.ApplicationSettings;

        /// <summary>
        /// This device; null until loaded.
        /// </summary>
        protected internal ArtDeviceItem DeviceSettings { get; private set; }

        /// <summary>
        /// This device's display settings with the screen's own state (open keypad, ...); null
        /// until loaded.
        /// </summary>
        protected internal ArtDeviceDisplaySettings DisplaySettings { get; private set; }

        protected override async Task OnInitializedAsync()
        {
            try
            {
                _globalSettings = await SaleService.DataProvider.GetGlobalSettings();
                _applicationSettings = await SaleService.DataProvider.GetApplicationSettings();
                DeviceSettings = await SaleService.DataProvider.GetCurrentDeviceItem();
                DisplaySettings = DeviceSettings == null ? null : new ArtDeviceDisplaySettings(DeviceSettings, DeviceSettings.DisplaySettings);
            }
            catch (Exception e)
            {
                ShowMessage(e);
            }

            await OnInitializedAsyncChild();
        }

        /// <summary>
        /// A screen's own start, run once the settings are loaded.
        /// </summary>
        protected virtual Task OnInitializedAsyncChild() => Task.CompletedTask;

        protected void ShowMessage(Exception ex) => MessageService.ShowMessage(ex);

        protected void ShowMessage(string message, TraceEventType messageType, bool logMessage = true) => MessageService.ShowMessage(message, messageType, logMessage);

        protected void ShowLoading() => LoadingService.ShowLoading();

        protected void HideLoading() => LoadingService.HideLoading();

        protected Task ShowLoadingAsync() => LoadingService.ShowLoadingAsync();

        protected Task HideLoadingAsync() => LoadingService.HideLoadingAsync();

        protected void OpenSideMenu() => SideMenuService.OpenSideMenu();

        protected void CloseSideMenu() => SideMenuService.CloseSideMenu();

        public virtual void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
