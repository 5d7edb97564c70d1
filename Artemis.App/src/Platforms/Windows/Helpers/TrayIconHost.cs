/*
 * Keeps the main MAUI window reachable through a notification-area icon on Windows. Initialize
 * takes the window's native handle and subclasses it so WindowSubclassProc sees its messages, then
 * adds the icon. Minimize commands and minimizing size changes become HideToTray. Clicks on the
 * icon and the context menu lead to RestoreFromTray or RequestExit. All state lives in static
 * fields shared by these methods, so Initialize must run first; before that, HideToTray and
 * RestoreFromTray find no window and return. MarkExitRequested turns off the minimize interception
 * and removes the icon so the window can really close.
 */
using System;
using System.Runtime.InteropServices;
using Artemis.App.Helpers;
using Artemis.App.Properties;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using AppLogTools = Artemis.App.Helpers.LogTools;
using Application = Microsoft.Maui.Controls.Application;
using Page = Microsoft.Maui.Controls.Page;
using Window = Microsoft.Maui.Controls.Window;

namespace Artemis.App.Platforms.Windows.Helpers
{
    /// <summary>
    /// Systemova tray ikona a schovanie hlavneho okna aplikacie:
    /// 
    /// - <see cref="Initialize"/> okno podclassi (WndProc) a ikonu prida do tray,
    /// - minimalizacia okna schova aplikaciu do trayu,
    /// - klik na ikonu alebo SingleInstance signal okno obnovi,
    /// - prave menu: Show Window / Exit (s potvrdenim).
    /// </summary>
    internal static class TrayIconHost
    {
        private const string TAG = nameof(TrayIconHost);

        /// <summary>
        /// The shell sends icon events to the window under this id: WM_APP + 1 = 0x8001, inside the
        /// range Windows leaves for application-private messages.
        /// </summary>
        private const int WM_APP = 0x8000;
        private const int WM_TRAYICON = WM_APP + 1;
        private const int WM_LBUTTONUP = 0x0202;
        private const int WM_LBUTTONDBLCLK = 0x0203;
        private const int WM_RBUTTONUP = 0x0205;
        private const int WM_SYSCOMMAND = 0x0112;
        private const int WM_SIZE = 0x0005;
        /// <summary>
        /// The system uses the low four bits of a WM_SYSCOMMAND wParam, so WindowSubclassProc masks
        /// with 0xFFF0 before comparing with this value.
        /// </summary>
        private const int SC_MINIMIZE = 0xF020;
        /// <summary>
        /// WM_SIZE carries this wParam when the window has just been minimized.
        /// </summary>
        private const int SIZE_MINIMIZED = 1;

        // kotva vlastneho subclassu (lubovolne, iba unikatne)
        private const uint SUBCLASS_ID = 0xA07E;

        /// <summary>
        /// This matches the comctl32 subclass callback signature and is marshalled as a native
        /// function pointer. The delegate instance must therefore stay referenced for as long as
        /// the subclass is installed.
        /// </summary>
        private delegate IntPtr SubclassProc(IntPtr hWnd, uint uMsg, IntPtr wParam, IntPtr lParam, uint uIdSubclass, IntPtr dwRefData);

        private static SubclassProc _subclassProc;   // drzime si referenciu, nech ho GC neuvolni

        /// <summary>
        /// Set in Initialize. It owns the tray icon and the popup menu, and it is the target of
        /// SetForegroundWindow.
        /// </summary>
        private static IntPtr _hwnd = IntPtr.Zero;
        /// <summary>
        /// RemoveIcon destroys this handle only when it came from the exe. The system fallback icon
        /// is marked by _iconIsShared and is never destroyed.
        /// </summary>
        private static IntPtr _hIcon = IntPtr.Zero;
        private static bool _iconIsShared;
        /// <summary>
        /// Becomes true only when the shell accepts NIM_ADD. It stops a second add and turns
        /// RemoveIcon into a no-op when nothing was added.
        /// </summary>
        private static bool _iconAdded;
        private static Window _window;
        /// <summary>
        /// Written by HideToTray and read by RestoreFromTray, so a window hidden while maximized
        /// comes back maximized instead of at normal size.
        /// </summary>
        private static bool _wasMaximizedBeforeHide;

        /// <summary>
        /// True medzi schovanim do trayu a obnovenim.
        /// </summary>
        internal static bool IsHidden { get; private set; }

        /// <summary>
        /// True ked pouzivatel volbou Exit zatvoril aplikaciu z tray ikony
        /// </summary>
        internal static bool ExitRequested { get; private set; }
        #region ...Win32 interop...

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern bool Shell_NotifyIcon(int dwMessage, ref NOTIFYICONDATA lpData);

        /// <summary>
        /// The subclass is keyed by callback plus id. It returns false when installation fails.
        /// </summary>
        [DllImport("comctl32.dll", SetLastError = true)]
        private static extern bool SetWindowSubclass(IntPtr hWnd, SubclassProc pfnSubclass, uint uIdSubclass, IntPtr dwRefData);

        /// <summary>
        /// Any message not fully handled in WindowSubclassProc must be passed on here, or the
        /// window stops getting default behaviour for it.
        /// </summary>
        [DllImport("comctl32.dll")]
        private static extern IntPtr DefSubclassProc(IntPtr hWnd, uint uMsg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern IntPtr CreatePopupMenu();

        [DllImport("user32.dll")]
        private static extern bool DestroyMenu(IntPtr hMenu);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern bool AppendMenu(IntPtr hMenu, uint uFlags, uint uIDNewItem, string lpNewItem);

        /// <summary>
        /// With TPM_RETURNCMD this returns the chosen item id, or 0 when the menu is dismissed.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern uint TrackPopupMenuEx(IntPtr hMenu, uint uFlags, int x, int y, IntPtr hWnd, IntPtr lptpm);

        [DllImport("user32.dll")]
        private static extern bool GetCursorPos(out POINT lpPoint);

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern IntPtr LoadIcon(IntPtr hInstance, IntPtr lpIconName);

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// Returns how many icons were extracted. Here it asks for one large and one small icon at
        /// index 0 of the given file.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern uint ExtractIconEx(string lpszFile, int nIconIndex, out IntPtr phiconLarge, out IntPtr phiconSmall, uint nIcons);

        /// <summary>
        /// Passed with a null instance to LoadIcon, this resource id selects the predefined system
        /// application icon.
        /// </summary>
        private const int IDI_APPLICATION = 32512;          // systemova ikona (fallback)

        /// <summary>
        /// Field order and the fixed character buffers (128, 256, 64) must match the native layout.
        /// cbSize tells the shell which layout it was given.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct NOTIFYICONDATA
        {
            public uint cbSize;
            public IntPtr hWnd;
            public uint uID;
            public uint uFlags;
            public uint uCallbackMessage;
            public IntPtr hIcon;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string szTip;
            public uint dwState;
            public uint dwStateMask;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string szInfo;
            public uint uTimeoutOrVersion;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string szInfoTitle;
            public uint dwInfoFlags;
            public Guid guidItem;
            public IntPtr hBalloonIcon;
        }

        private struct POINT
        {
            public int X;
            public int Y;
        }

        private const int NIM_ADD = 0x00000000;
        private const int NIM_DELETE = 0x00000002;

        private const int NIF_MESSAGE = 0x00000001;
        private const int NIF_ICON = 0x00000002;
        private const int NIF_TIP = 0x00000004;

        private const uint MF_STRING = 0x00000000;
        private const uint MF_SEPARATOR = 0x00000800;
        private const uint TPM_RIGHTBUTTON = 0x0002;
        private const uint TPM_RETURNCMD = 0x0100;

        /// <summary>
        /// Both ids are nonzero, because 0 is what TrackPopupMenuEx returns when nothing was
        /// chosen.
        /// </summary>
        private const uint CMD_SHOW = 1;
        private const uint CMD_EXIT = 2;

        #endregion

        /// <summary>
        /// Aktivuje riadenie okna z tray ikonky. Volane raz po vytvoreni okna.
        /// </summary>
        /// <param name="window">Hlavne okno aplikacie.</param>
        /// <param name="startHidden">True = okno hned schovat (spustenie pri prihlaseni).</param>
        internal static void Initialize(Window window, bool startHidden)
        {
            // Every failure below is logged and swallowed, so the app keeps running without tray
            // features instead of crashing at startup.
            try
            {
                _window = window;

                // The handler and its platform view exist only once the native window has been
                // created. Calling earlier keeps the window reference but adds no icon.
                var platformOkno = window.Handler?.PlatformView;
                if (platformOkno == null)
                {
                    LogTools.Log?.LogWarning("{Tag}: platformove okno nie je dostupne, tray ikonka sa nevytvori", TAG);
                    return;
                }

                _hwnd = WinRT.Interop.WindowNative.GetWindowHandle(platformOkno);

                // delegat musi zit cely beh aplikacie, inak by ho GC uvolnil
                _subclassProc = WindowSubclassProc;
                // When this fails, the icon is still added below. Its callback messages and
                // minimize commands then never reach WindowSubclassProc.
                if (!SetWindowSubclass(_hwnd, _subclassProc, SUBCLASS_ID, IntPtr.Zero))
                    LogTools.Log?.LogWarning("{Tag}: SetWindowSubclass zlyhal, minimalizacia a tray klik nebudu fungovat", TAG);

                AddIcon();

                // Hiding happens only after the icon exists, so a window started hidden always has
                // a way back.
                if (startHidden)
                    HideToTray();
            }
            catch (Exception ex)
            {
                LogTools.Log?.LogError(ex, "{Tag}: inicializacia tray ikonky zlyhala", TAG);
            }
        }

        #region ...Pridanie a odstranenie ikonky z tray listy...
        private static void AddIcon()
        {
            if (_iconAdded)
                return;

            _hIcon = LoadAppIcon();

            // hWnd plus uID = 1 identify this icon, and RemoveIcon must send the same pair. The
            // NIF flags tell the shell that the callback message, icon and tooltip fields are
            // filled in.
            var data = new NOTIFYICONDATA
            {
                cbSize = (uint)Marshal.SizeOf<NOTIFYICONDATA>(),
                hWnd = _hwnd,
                uID = 1,
                uFlags = NIF_MESSAGE | NIF_ICON | NIF_TIP,
                uCallbackMessage = WM_TRAYICON,
                hIcon = _hIcon,
                szTip = AppResources.TrayTooltip,
                szInfo = string.Empty,
                szInfoTitle = string.Empty,
            };

            _iconAdded = Shell_NotifyIcon(NIM_ADD, ref data);
            if (!_iconAdded)
                LogTools.Log?.LogWarning("{Tag}: Shell_NotifyIcon(NIM_ADD) zlyhal", TAG);
        }

        /// <summary>
        /// Asks for one icon at index 0 of the running exe and keeps just one handle. Example: if
        /// both large and small come back, the large one is destroyed and the small one returned;
        /// if only the large one comes back, it is returned as is. With no process path, no
        /// extracted icon or an exception, the system icon is used instead.
        /// </summary>
        private static IntPtr LoadAppIcon()
        {
            // Ikonka aplikacie je ulozena ako resource v nasom exe,
            // preto si ju priamo nacitame odtial cez ExtractIconEx.
            try
            {
                var exePath = Environment.ProcessPath;
                if (!string.IsNullOrEmpty(exePath))
                {
                    if (ExtractIconEx(exePath, 0, out var veľká, out var mala, 1) > 0)
                    {
                        // skusme malu ikonku, pri problemoch pouzijeme velku
                        if (mala != IntPtr.Zero)
                        {
                            if (veľká != IntPtr.Zero)
                                DestroyIcon(veľká);
                            return mala;
                        }
                        if (veľká != IntPtr.Zero)
                            return veľká;
                    }
                }
            }
            catch (Exception ex)
            {
                LogTools.Log?.LogWarning(ex, "{Tag}: ikonku z exe sa nepodarilo nacitat, pouzije sa systemova", TAG);
            }

            // The system icon is shared and must not go to DestroyIcon, so the flag is set before
            // returning it.
            _iconIsShared = true;
            return LoadIcon(IntPtr.Zero, new IntPtr(IDI_APPLICATION));
        }

        /// <summary>
        /// Does nothing when no icon was added. Otherwise it deletes the icon identified by the
        /// same hWnd and uID used in AddIcon, then frees the handle unless it is the shared system
        /// icon.
        /// </summary>
        internal static void RemoveIcon()
        {
            if (!_iconAdded)
                return;

            var data = new NOTIFYICONDATA
            {
                cbSize = (uint)Marshal.SizeOf<NOTIFYICONDATA>(),
                hWnd = _hwnd,
                uID = 1,
                szTip = string.Empty,
                szInfo = string.Empty,
                szInfoTitle = string.Empty,
            };

            Shell_NotifyIcon(NIM_DELETE, ref data);
            // Reset so that a later AddIcon would add the icon again.
            _iconAdded = false;

            if (_hIcon != IntPtr.Zero && !_iconIsShared)
                DestroyIcon(_hIcon);
            _hIcon = IntPtr.Zero;
        }
        #endregion
        #region ...Minimalizacia do tray...
        /// <summary>Sklopi okno do tray ikonky.</summary>
        internal static void HideToTray()
        {
            try
            {
                var appWindow = GetAppWindow();
                if (appWindow == null)
                    return;

                // && binds tighter than ||, so this reads as (overlapped presenter and maximized)
                // or (full-screen presenter).
                _wasMaximizedBeforeHide =
                    appWindow.Presenter is Microsoft.UI.Windowing.OverlappedPresenter zisk &&
                    zisk.State == Microsoft.UI.Windowing.OverlappedPresenterState.Maximized ||
                    appWindow.Presenter.Kind == Microsoft.UI.Windowing.AppWindowPresenterKind.FullScreen;

                // este pred skrytim si zapamatame poziciu a velkost - pri buducej
                // obnove sa okno znova objavi na rovnakom mieste ako predtym
                WindowStateHelper.Save();

                // minimalizovane okno sa pri Hide dostane do divnych rozmerov -
                // preto ho pred ukrytim najprv obnovime
                if (appWindow.Presenter is Microsoft.UI.Windowing.OverlappedPresenter presenter &&
                    presenter.State == Microsoft.UI.Windowing.OverlappedPresenterState.Minimized)
                {
                    presenter.Restore();
                }
                appWindow.Hide();
                // Set only after Hide returned. If anything above throws, the flag keeps its old
                // value and the error is only logged.
                IsHidden = true;
                LogTools.Log?.LogInformation("{Tag}: okno schovane do trayu", TAG);
            }
            catch (Exception ex)
            {
                LogTools.Log?.LogError(ex, "{Tag}: schovanie do trayu zlyhalo", TAG);
            }
        }

        /// <summary>Obnovi okno, ak je schovane v tray ikonke.</summary>
        internal static void RestoreFromTray()
        {
            try
            {
                // Safe to call when the window is already visible, as the Show item and
                // RequestExit do. It shows it, reapplies maximized or normal state, and brings it
                // to the front.
                var appWindow = GetAppWindow();
                if (appWindow == null)
                    return;

                appWindow.Show();
                // A full-screen presenter is not an OverlappedPresenter, so in that case the
                // window is only shown and keeps its presenter.
                if (appWindow.Presenter is Microsoft.UI.Windowing.OverlappedPresenter presenter)
                {
                    if (_wasMaximizedBeforeHide)
                        presenter.Maximize();
                    else
                        presenter.Restore();
                }

                SetForegroundWindow(_hwnd);
                IsHidden = false;
                LogTools.Log?.LogInformation("{Tag}: okno obnovene z trayu", TAG);
            }
            catch (Exception ex)
            {
                LogTools.Log?.LogError(ex, "{Tag}: obnova z trayu zlyhala", TAG);
            }
        }

        /// <summary>
        /// Resolves the WinUI AppWindow anew on each call from the current handler's native handle.
        /// It returns null when there is no window, handler or platform view.
        /// </summary>
        private static Microsoft.UI.Windowing.AppWindow GetAppWindow()
        {
            return _window?.Handler?.PlatformView is not object platformOkno
                ? null
                : Microsoft.UI.Windowing.AppWindow.GetFromWindowId(
                    Microsoft.UI.Win32Interop.GetWindowIdFromWindow(WinRT.Interop.WindowNative.GetWindowHandle(platformOkno)));
        }
        #endregion

        #region ...Subclassing a  PopUpMenu v tray...

        /// <summary>
        /// Runs on the window's thread for every message. Handled cases return zero and skip
        /// default processing. All other messages, and any message whose handling threw, go on to
        /// DefSubclassProc.
        /// </summary>
        private static IntPtr WindowSubclassProc(IntPtr hWnd, uint uMsg, IntPtr wParam, IntPtr lParam, uint uIdSubclass, IntPtr dwRefData)
        {
            try
            {
                switch (uMsg)
                {
                    case WM_SYSCOMMAND:
                        // minimalizacia - tento system command si spracujeme, ostatne dame pod default
                        if ((wParam.ToInt64() & 0xFFF0) == SC_MINIMIZE && !ExitRequested)
                        {
                            HideToTray();
                            return IntPtr.Zero;                         // sprava spracovana, nepredaj default
                        }
                        break;

                    case WM_SIZE:
                        // minimalizacia inou cestou nez cez system command - tiez schovat do trayu
                        if (wParam.ToInt32() == SIZE_MINIMIZED && !ExitRequested && !IsHidden)
                        {
                            HideToTray();
                            return IntPtr.Zero;
                        }
                        break;

                    case WM_TRAYICON:
                        {
                            // The mouse message id is taken from the low 16 bits of lParam, for
                            // example 0x0202 for a left-button release.
                            var mys = lParam.ToInt64() & 0xFFFF;

                            if (mys is WM_LBUTTONUP or WM_LBUTTONDBLCLK)
                            {
                                RestoreFromTray();
                                return IntPtr.Zero;
                            }

                            if (mys == WM_RBUTTONUP)
                            {
                                ShowContextMenu();
                                return IntPtr.Zero;
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                LogTools.Log?.LogError(ex, "{Tag}: chyba v spracovani okennej spravy {Msg}", TAG, uMsg);
            }

            return DefSubclassProc(hWnd, uMsg, wParam, lParam);
        }

        /// <summary>
        /// Builds a fresh menu on each right-click and destroys it in finally, even when tracking
        /// throws.
        /// </summary>
        private static void ShowContextMenu()
        {
            var menu = CreatePopupMenu();
            if (menu == IntPtr.Zero)
                return;

            try
            {
                AppendMenu(menu, MF_STRING, CMD_SHOW, AppResources.TrayShowWindow);
                AppendMenu(menu, MF_SEPARATOR, 0, string.Empty);
                AppendMenu(menu, MF_STRING, CMD_EXIT, AppResources.TrayExitApp);

                GetCursorPos(out var kurzor);

                // okno musi chvilu vlastnit popredie (MSDN workaround pre TrackPopupMenu)
                SetForegroundWindow(_hwnd);

                // TPM_RETURNCMD returns the choice instead of posting WM_COMMAND, so the switch
                // below handles it synchronously. A dismissed menu returns 0 and matches no case.
                var flags = TPM_RIGHTBUTTON | TPM_RETURNCMD;
                var prikaz = TrackPopupMenuEx(menu, flags, kurzor.X, kurzor.Y, _hwnd, IntPtr.Zero);

                switch (prikaz)
                {
                    case CMD_SHOW:
                        RestoreFromTray();
                        break;
                    case CMD_EXIT:
                        RequestExit();
                        break;
                }
            }
            finally
            {
                DestroyMenu(menu);
            }
        }

        /// <summary>
        /// The window is restored first so the confirmation dialog appears on a visible window. The
        /// dialog runs asynchronously on the main thread. With no Shell, or when the user answers
        /// No, nothing else happens.
        /// </summary>
        private static void RequestExit()
        {
            RestoreFromTray();

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    var shell = Shell.Current;
                    if (shell == null || !await shell.DisplayAlert(
                        AppResources.TrayExitConfirmTitle,
                        AppResources.TrayExitConfirmMessage,
                        AppResources.Yes,
                        AppResources.No))
                    {
                        return;
                    }

                    // ExitRequested is set before App.CloseApp, so WindowSubclassProc stops
                    // turning minimize into hide while the app closes.
                    MarkExitRequested();
                    App.CloseApp();
                }
                catch (Exception ex)
                {
                    LogTools.Log?.LogError(ex, "{Tag}: ukoncenie z trayu zlyhalo", TAG);
                }
            });
        }

        /// <summary>
        /// Zapne cestu k skutocnemu ukonceniu (Exit z trayu) a odstrani tray ikonku.
        /// </summary>
        internal static void MarkExitRequested()
        {
            // The flag is set before the icon goes away, so the icon is never gone while minimize
            // is still redirected to the tray.
            ExitRequested = true;
            RemoveIcon();
        }
        # endregion
    }
}
