using Microsoft.Maui.ApplicationModel;
using Microsoft.Windows.AppLifecycle;
using System;
using System.Linq;
using System.Threading;
using AppLogTools = Artemis.App.Helpers.LogTools;

namespace Artemis.App.Platforms.Windows.Helpers
{
    internal static class SingleInstanceGuard
    {
        /// <summary>
        /// Ked je na prikazovom riadku, kontrola jedinej instancie sa preskoci.
        /// </summary>
        internal const string SkipArgument = "--allow-multi-instance";

        /// <summary>
        /// Specialny argument: aplikacia sa po starte iba minimalizuje do trayicky.
        /// </summary>
        internal const string MinimizedArgument = "-min";

        /// <summary>
        /// Nazov mutexu, cez ktory instancie zistuju, ze uz nieco bezi.
        /// Prefix "Local\" znaci relaciu POUZIVATELA (nie celeho stroja).
        /// </summary>
        private const string MutexName = @"Local\lorviTo.Artemis.SingleInstance";

        /// <summary>
        /// Pomenovany event, cez ktory nova instancia poziada existujucu
        /// instanciu o zobrazenie okna a existujuca instancia na neho caka.
        /// </summary>
        private const string ShowEventName = @"Local\lorviTo.Artemis.ShowWindow";

        /// <summary>
        /// Ako dlho novy proces caka, kym existujuca instancia uvolni mutex
        /// (napr. pri restarte aplikacii po odhlaseni).
        /// </summary>
        private static readonly TimeSpan HandoverWait = TimeSpan.FromSeconds(3);

        private static Mutex _mutex;
        private static EventWaitHandle _showEvent;
        private static Thread _listener;

        /// <summary>
        /// Zisti, ci sme hlavna instancia. Ak nie, da o tom vediet beziacej
        /// instancii (ta obnovi okno z trayicky) a tento proces sa ma ukoncit.
        /// </summary>
        internal static bool TryAcquire(string[] args)
        {
            try
            {
                if (ShouldSkipCheck(args))
                {
                    AppLogTools.AppendRawLog("SingleInstanceGuard: kontrola preskocena (debug alebo --allow-multi-instance).");
                    // Even when the check is skipped, this instance still tries to take the mutex
                    // and listen, so a later normal start can find it and ask it to show its
                    // window.
                    TryTakeOwnership(HandoverWait);
                    StartShowListener();
                    return true;
                }

                // Nulovy cas cakania: hned zistime, ci uz nieco bezi.
                if (TryTakeOwnership(TimeSpan.Zero))
                {
                    StartShowListener();
                    return true;
                }

                // The signal goes out before the wait, so if the owner stays, it restores its
                // window while this process gets ready to exit.
                SignalShowWindow();

                // Mutex moze vlastnit proces, ktory prave konci - typicky pri
                // restarte aplikacii po odhlaseni pouzivatela. Pockame, kym sa
                // mutex uvolni.
                if (TryTakeOwnership(HandoverWait))
                {
                    AppLogTools.AppendRawLog("SingleInstanceGuard: mutex sa uvolnil pocas cakania (restart), pokracujem ako hlavna instancia.");
                    // If the mutex was freed during the wait, nobody consumed the signal sent
                    // above, and without the reset our own listener would restore the window at
                    // once.
                    _showEvent?.Reset();
                    StartShowListener();
                    return true;
                }

                AppLogTools.AppendRawLog("SingleInstanceGuard: uz bezi ina instancia, ukoncujem tento proces.");
                return false;
            }
            catch (Exception ex)
            {
                // V pripade chyby nestrhajme zdravu app iba kvoli kontrole
                AppLogTools.AppendRawLog("SingleInstanceGuard zlyhal, pokracujem bez kontroly: " + ex);
                // Any error here lets the process run as if it were the main instance, so a broken
                // check can allow more than one copy.
                return true;
            }
        }

        private static bool ShouldSkipCheck(string[] args)
        {
            return args?.Any(a => string.Equals(a, SkipArgument, StringComparison.OrdinalIgnoreCase)) == true;
        }

        /// <summary>
        /// True ked sa aplikacia ma po starte zobrazit iba v trayicke - pri
        /// argumente <see cref="MinimizedArgument"/> alebo pri aktivacii
        /// ako startovacia uloha (spustenie pri prihlaseni).
        /// </summary>
        internal static bool ShouldStartMinimized(string[] args)
        {
            if (args?.Any(a => string.Equals(a, MinimizedArgument, StringComparison.OrdinalIgnoreCase)) == true)
                  return true;

            try
            {
                // detekcia auto-spustania podla typu aktivacie
                var kind = AppInstance.GetCurrent().GetActivatedEventArgs()?.Kind;
                // A start at login must begin hidden even without the -min argument.
                if (kind == ExtendedActivationKind.StartupTask)
                    return true;
            }
            catch (Exception ex)
            {
                AppLogTools.AppendRawLog("SingleInstanceGuard: typ aktivacie sa nepodarilo zistit: " + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Zabrani mutex. True = sme prvy a hlavny proces.
        /// </summary>
        private static bool TryTakeOwnership(TimeSpan wait)
        {
            // The mutex is created without ownership, so ownership comes only from the wait below
            // and stays with this static field for the life of the process.
            if (_mutex == null)
                _mutex = new Mutex(false, MutexName);

            // Abandoned (opusteny) mutex znamena, ze predosly vlastnik skoncil
            // bez uvolnenia - typicky tvrde zabitie procesu pri odhlaseni.
            // Je to stale korektne prebratie.
            try
            {
                return _mutex.WaitOne(wait, false);
            }
            catch (AbandonedMutexException)
            {
                AppLogTools.AppendRawLog("SingleInstanceGuard: mutex bol opusteny predchadzajucim procesom, preberam ho.");
                // When WaitOne throws AbandonedMutexException, the calling thread already owns the
                // mutex, so returning true is correct.
                return true;
            }
        }

        private static void SignalShowWindow()
        {
            try
            {
                EnsureShowEvent();
                _showEvent.Set();
            }
            catch (Exception ex)
            {
                AppLogTools.AppendRawLog("SingleInstanceGuard: ziadost o zobrazenie okna sa nepodarilo poslat: " + ex);
            }
        }

        private static void EnsureShowEvent()
        {
            // AutoReset: jeden Set() uvolni jeden cakajuci thread a event sa sam zresetuje.
            if (_showEvent == null)
                _showEvent = new EventWaitHandle(false, EventResetMode.AutoReset, ShowEventName);
        }

        private static void StartShowListener()
        {
            // The listener is started at most once; later calls do nothing.
            if (_listener != null)
                return;

            EnsureShowEvent();

            // Listener zije po celu dobu procesu hlavnej instancie.
            _listener = new Thread(() =>
            {
                while (true)
                {
                    try
                    {
                        _showEvent.WaitOne();
                        // The wait runs on a background thread, but window calls must run on the
                        // UI thread.
                        var dispatcher = Microsoft.Maui.Controls.Application.Current?.Dispatcher;
                        dispatcher?.Dispatch(TrayIconHost.RestoreFromTray);
                    }
                    catch (Exception ex)
                    {
                        AppLogTools.AppendRawLog("SingleInstanceGuard: listener zlyhal: " + ex);
                        // After an error the loop stops, and later show requests from new
                        // instances are ignored.
                        break;
                    }
                }
            })
            {
                // A background thread does not keep the process alive at exit.
                IsBackground = true,
                Name = "SingleInstanceShowListener",
            };

            _listener.Start();
        }
    }
}
