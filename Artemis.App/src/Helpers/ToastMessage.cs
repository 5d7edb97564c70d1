using Microsoft.Extensions.DependencyInjection;

namespace Artemis.App.Helpers
{
	/// <summary>
	/// Toast message
	/// </summary>
	public static class ToastMessage
	{
		/// <summary>
		/// Resolved on every call; the toast is skipped when no provider or service is registered.
		/// </summary>
		private static IToastMessage? _toast => AppServices.ServiceProvider?.GetService<IToastMessage>();

		/// <summary>
		/// Toast message
		/// </summary>
		/// <param name="message">Message text</param>
		/// <param name="longAlert">Is long alert</param>
		public static void MakeText(string message, bool longAlert = false)
		{
			_toast?.ToastAlert(message, longAlert);
		}
	}
}
