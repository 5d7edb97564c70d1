using Microsoft.AspNetCore.Components.WebView;
using Microsoft.Web.WebView2.Core;
using System.Runtime.InteropServices;


#pragma warning disable
namespace Artemis.App.Platforms.Windows
{
    /// <summary>
    /// Provides access to the ICoreWebView2 member that WebView does not expose.
    /// </summary>
    [Guid("912B34A7-D10B-49C4-AF18-7CB7E604E01A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    interface ICoreWebView2Interop
    {
        /// <summary>
        /// obj is passed by ref as the COM signature requires; the object becomes visible to page
        /// script under name.
        /// </summary>
        void AddHostObjectToScript([In][MarshalAs(UnmanagedType.LPWStr)] string name, [In] ref object obj);
    }
}
#pragma warning restore
