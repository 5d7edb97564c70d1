using Artemis.App.Helpers;

namespace Artemis.App.Services
{
    /// <summary>
    /// Parameters handed to the page (and its view model) that a navigation leads to.
    /// </summary>
    public interface INavigationParameters : IEnumerable<KeyValuePair<string, object>>
    {
        int Count { get; }

        IEnumerable<string> Keys { get; }

        object this[string key] { get; }

        void Add(string key, object value);

        bool ContainsKey(string key);

        T GetValue<T>(string key);

        IEnumerable<T> GetValues<T>(string key);

        bool TryGetValue<T>(string key, out T value);
    }

    public class NavigationParameters : ParametersBase, INavigationParameters
    {
        public NavigationParameters()
        {
        }

        public NavigationParameters(string query) : base(query)
        {
        }
    }

    public static class NavigationParametersExtensions
    {
        /// <summary>
        /// The "command" parameter; None when it is not given.
        /// </summary>
        public static NavigationCommand GetNavigationCommand(this INavigationParameters parameters)
            => parameters != null && parameters.TryGetValue<NavigationCommand>("command", out var command) ? command : NavigationCommand.None;
    }
}
