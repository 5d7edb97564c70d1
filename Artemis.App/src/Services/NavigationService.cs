/*
 * Keeps one pending set of navigation parameters and runs Shell navigation on the main thread.
 * Each navigate or back call overwrites that slot before navigating, and
 * ConsumeNavigationParameters hands it out once and clears it.
 */
namespace Artemis.App.Services
{
    /// <summary>
    /// INavigationService over Shell navigation: the parameters of a navigation are kept until the
    /// page navigated to takes them (BaseContentPage.OnNavigatedTo), then dropped.
    /// </summary>
    public class NavigationService : INavigationService
    {
        /// <summary>
        /// Guards the single parameter slot, which callers may set and read from different threads.
        /// </summary>
        private readonly object _lock = new();
        private INavigationParameters? _navigationParameters;

        public Task NavigateToAsync(string route, INavigationParameters? navParams = null)
        {
            SetNavigationParameters(navParams);
            // Parameters are stored before navigation starts, so they are already in place when
            // the target page reads them.
            return MainThread.InvokeOnMainThreadAsync(() => Shell.Current.GoToAsync(route));
        }

        public Task GoBackAsync(INavigationParameters? navParams = null)
        {
            SetNavigationParameters(navParams);
            // Uses the AppShell's BackRoute when present, otherwise ".." to pop one level.
            return MainThread.InvokeOnMainThreadAsync(() => Shell.Current.GoToAsync((Shell.Current as AppShell)?.BackRoute ?? ".."));
        }

        public INavigationParameters ConsumeNavigationParameters()
        {
            lock (_lock)
            {
                // Read and clear happen under one lock, so a second call returns null until the
                // next navigation.
                var parameters = _navigationParameters;
                _navigationParameters = null;
                return parameters;
            }
        }

        private void SetNavigationParameters(INavigationParameters? navParams)
        {
            // Passing null drops any parameters still unconsumed.
            lock (_lock)
                _navigationParameters = navParams;
        }
    }
}
