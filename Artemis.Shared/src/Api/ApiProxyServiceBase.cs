using Artemis.Shared.Data;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Artemis.Shared.Api;

/// <summary>
/// Common part of the cloud services over a Refit proxy: every call returns an
/// <see cref="ApiResponseData{T}"/> and never throws, the same way <see cref="ApiAuthService"/> does.
/// </summary>
internal abstract class ApiProxyServiceBase<TProxy> where TProxy : class
{
	private readonly string _name;
	protected readonly TProxy _api;
	protected readonly ILogger _logger;

	protected ApiProxyServiceBase(IServiceProvider serviceProvider, ILogger logger, string name)
	{
		_api = serviceProvider.GetRequiredService<TProxy>() ?? throw new ArgumentNullException(typeof(TProxy).Name);
		_logger = logger ?? throw new ArgumentNullException(nameof(logger));
		_name = name;
	}

	/// <summary>
	/// A null body counts as offline; a failure becomes the error response of <see cref="SetResponseException{T}"/>.
	/// </summary>
	protected async Task<ApiResponseData<T>> CallAsync<T>(Func<TProxy, Task<ApiResponseData<T>>> call,
		[System.Runtime.CompilerServices.CallerMemberName] string opName = "")
	{
		try
		{
			return await call(_api).ConfigureAwait(false) ?? new ApiResponseData<T> { IsOffline = true };
		}
		catch (Exception ex)
		{
			_logger.LogWarning("{Api} {Op} request failed: {Message} ex {Exception}", _name, opName, ex.Message, ex.ToString());
			return await SetResponseException<T>(ex).ConfigureAwait(false);
		}
	}

	/// <summary>
	/// Starts as offline; the server's body replaces it when it reads as ApiResponseData, with a
	/// missing code or message taken from the exception. Non-HTTP failures get code 500.
	/// </summary>
	private static async Task<ApiResponseData<T>> SetResponseException<T>(Exception ex)
	{
		ApiResponseData<T> ret = new() { IsOffline = true };

		if (ex is Refit.ApiException apiEx)
		{
			ApiResponseData<T>? content = null;
			try
			{
				content = await apiEx.GetContentAsAsync<ApiResponseData<T>>().ConfigureAwait(false);
			}
			catch (Exception)
			{
				// unreadable body: the HTTP status is used below
			}

			if (content?.Error != null)
			{
				ret = content;
				ret.Error.Code ??= (int)apiEx.StatusCode;
				if (string.IsNullOrEmpty(ret.Error.Message))
					ret.Error.Message = apiEx.Message;
			}
			else
			{
				ret.Error = new ApiErrorResponse { Code = (int)apiEx.StatusCode, Message = apiEx.Message };
			}
		}
		else
		{
			ret.Error = new ApiErrorResponse { Code = 500, Message = "Unknow API error" };
		}

		return ret;
	}
}
