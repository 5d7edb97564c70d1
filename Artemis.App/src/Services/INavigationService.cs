using System.Buffers;

namespace Artemis.App.Services
{
    // Lightweight navigation abstraction.
    public interface INavigationService
    {
        /// <summary>
        /// navParams is kept so the target page can read it once through
        /// ConsumeNavigationParameters.
        /// </summary>
        Task NavigateToAsync(string route, INavigationParameters? navParams = null);

        /// <summary>
        /// Parameters passed here reach the page being returned to.
        /// </summary>
        Task GoBackAsync(INavigationParameters? navParams = null);

        /// <summary>
        /// Returns the parameters assigned for the last navigation
        /// and clear it internally so future calls return null unless new params are set
        /// </summary>
        INavigationParameters ConsumeNavigationParameters();
    }

    
}
