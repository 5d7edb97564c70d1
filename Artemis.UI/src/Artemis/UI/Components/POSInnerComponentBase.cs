/*
 * Gives the inner parts of a screen with an open paper the screen's settings and its messages.
 * Each settings property reads through the cascading ViewModel's Parent, so it yields null until a
 * ViewModel has cascaded in. Messages go to the injected message service.
 */
using System.Diagnostics;
using Artemis.Bussiness.Data;
using Artemis.Identity;
using Artemis.Services;
using Artemis.UI.ViewModels;
using Microsoft.AspNetCore.Components;

namespace Artemis.UI.Components
{
    /// <summary>
    /// A part of a screen with an open paper: it reaches the screen through the cascading
    /// "ViewModel".
    /// </summary>
    public abstract class POSInnerComponentBase : ComponentBase
    {
        /// <summary>
        /// The Name must match the name under which the screen cascades its view model; otherwise
        /// ViewModel stays null.
        /// </summary>
        [CascadingParameter(Name = "ViewModel")]
        internal POSOpenPaperViewModel ViewModel { get; set; }

        [Inject]
        protected IPersonService PersonService { get; set; }
        [Inject]
        protected ShowMessageService MessageService { get; set; }

        protected ArtDeviceItem DeviceSettings => ViewModel?.Parent.DeviceSettings;

        protected ArtDeviceDisplaySettings DisplaySettings => ViewModel?.Parent.DisplaySettings;

        protected ArtSaleGlobalSettings GlobalSettings => ViewModel?.Parent.GlobalSettings;

        protected void ShowMessage(Exception ex) => MessageService.ShowMessage(ex);

        protected void ShowMessage(string message, TraceEventType messageType, bool logMessage = true) => MessageService.ShowMessage(message, messageType, logMessage);
    }
}
