using Artemis.Shared.Data;
using Artemis.Shared.Proxy;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Artemis.Shared.Api;

/// <summary>
/// Implementation of <see cref="IApiAuthService"/> using Refit.
/// </summary>
internal class ApiAuthService : IApiAuthService
{
	private readonly IApiAuthProxyService _api;
	private readonly ILogger<ApiAuthService> _logger;

	public ApiAuthService(IServiceProvider serviceProvider, ILogger<ApiAuthService> logger)
	{
		// The null check only names the proxy type in the exception; GetRequiredService already
		// throws when the proxy is not registered.
		_api = serviceProvider.GetRequiredService<IApiAuthProxyService>() ?? throw new ArgumentNullException(nameof(IApiAuthProxyService));
		_logger = logger ?? throw new ArgumentNullException(nameof(logger));
	}

	/// <inheritdoc />
	public async Task<ApiResponseBase?> IsValidUrlAsync(string appIdent, CancellationToken cancellationToken = default)
	{
		// A blank identifier never reaches the back end, so callers get the same null they get
		// when the call fails.
		if (string.IsNullOrWhiteSpace(appIdent))
			return null;

		try
		{
			return await _api.IsValidUrlAsync(appIdent, cancellationToken).ConfigureAwait(false);
		}
		catch (Exception)
		{
			// Any failure, including cancellation, is reported as null here, so callers cannot
			// tell a failed call from an invalid identifier.
			return null;
		}
	}

	/// <inheritdoc />
	public async Task<ApiResponseData<LoginUserCredentials>> LoginUserAsync(string username, string password,
		ApiLoginGrantTypes grantType, string appIdent, string? deviceId = null, CancellationToken cancellationToken = default)
	{
		try
		{
			// A null body from the proxy is treated as the back end being unreachable and turned
			// into an offline response.
			return await _api.LoginUserAsync(new() { ["username"] = username, ["password"] = password, ["grant_type"] = grantType.ToString(), ["device_id"] = deviceId },
					appIdent, cancellationToken).ConfigureAwait(false)
				?? new ApiResponseData<LoginUserCredentials> { IsOffline = true };
		}
		catch (Exception ex)
		{
			return await SetResponseException<LoginUserCredentials>(ex);
		}
	}

	/// <inheritdoc />
	public async Task<ApiResponseData<LoginUserCredentials>> LoginUserPinAsync(string pin, string accessToken,
		string appIdent, string? deviceId = null, CancellationToken cancellationToken = default)
	{
		try
		{
			// The PIN login always sends the password grant type, whatever grant type was used for
			// the first sign-in.
			return await _api.LoginUserPinAsync(new() { ["password"] = pin, ["access_token"] = accessToken, ["grant_type"] = ApiLoginGrantTypes.password.ToString(), ["device_id"] = deviceId },
					appIdent, cancellationToken).ConfigureAwait(false)
				?? new ApiResponseData<LoginUserCredentials> { IsOffline = true };
		}
		catch (Exception ex)
		{
			return await SetResponseException<LoginUserCredentials>(ex);
		}
	}

	/// <inheritdoc />
	public async Task<ApiResponseData<AccessTokenValidation>> ValidateAccessTokenAsync(string accessToken,
		string deviceId, string appIdent, CancellationToken cancellationToken = default)
	{
		try
		{
			return await _api.ValidateAccessTokenAsync(accessToken, deviceId, appIdent, cancellationToken).ConfigureAwait(false)
				?? new ApiResponseData<AccessTokenValidation> { IsOffline = true };
		}
		catch (Exception ex)
		{
			return await SetResponseException<AccessTokenValidation>(ex);
		}
	}

	/// <inheritdoc />
	public async Task<ApiResponseData<LoginDeviceCredentials>> RegisterDeviceAsync(string accessToken, string deviceId,
		string appIdent, string? deviceName = null, CancellationToken token = default)
	{
		try
		{
			return await _api.RegisterDeviceAsync(accessToken, deviceId, appIdent, deviceName, token).ConfigureAwait(false)
				?? new ApiResponseData<LoginDeviceCredentials> { IsOffline = true };
		}
		catch (Exception ex)
		{
			return await SetResponseException<LoginDeviceCredentials>(ex);
		}
	}


	/// <summary>
	/// Builds a failure response that starts as offline; it is replaced only when the server sent a
	/// body that reads as ApiResponseData.
	/// </summary>
	private async Task<ApiResponseData<T>> SetResponseException<T>(Exception ex)
	{
		ProcessResponseException(ex);

		ApiResponseData<T> ret = new() { IsOffline = true };

		// Only Refit exceptions carry a status code and a body; everything else, including
		// cancellation, falls through to the generic 500 error.
		if (ex is Refit.ApiException apiEx)
		{
			// If the body cannot be read as ApiResponseData it is handled as a response with no content.
			ApiResponseData<T>? x = null;
			try
			{
				x = await apiEx.GetContentAsAsync<ApiResponseData<T>>();           //retieve the content of the response
			}
			catch (Exception)
			{
				x = null;
			}

			if (x != null)
			{
				// The server's own response replaces the offline one, so IsOffline takes the
				// server's value from here on.
				ret = x;                    //if the content is an ApiResponse<T> we use it as response
				ret.Error ??= new ApiErrorResponse();	//an error status without an Error object is still an error

				if (ret.Error != null)	//if we have an Error object we check to complete with exeption values if missing
				{
					if (!ret.Error.Code.HasValue)		//we not have a code we set with HttpStatus code
						ret.Error.Code = (int)apiEx.StatusCode;

					if (string.IsNullOrEmpty(ret.Error.Message))    //we not have a message we set with the exception message
						ret.Error.Message = apiEx.Message;
				}
			}
			else //if no content we set a new ApiResponse and set an ErrorMessage with the exception message
			{
				ret.Error = new ApiErrorResponse { Code = (int)apiEx.StatusCode, Message = apiEx.Message };
			}
		}
		else //if not a ApiException we set a new ApiResponse and set an ErrorMessage with the exception message
		{
			// Code 500 here is set by the client, not returned by the server; it marks network
			// failures, cancellations and other non-HTTP errors.
			ret.Error = new ApiErrorResponse { Code = 500, Message = "Unknow API error" }; //another problem
		}

		return ret;
	}

	private void ProcessResponseException(Exception ex)
	{
		// The full exception text is logged at warning level, so stack traces land in the log for
		// every failed call.
		_logger.LogWarning("APIAuth request failed: {Message} ex {Exception}", ex.Message, ex.ToString());
	}

	/// <inheritdoc />
	public async Task<ApiResponseData<CredentialsTokenBase>> RefreshAccessTokenAsync(string accessTokenRefresh, string deviceId,
		string appIdent, CancellationToken token = default)
	{
		try
		{
			return await _api.RefreshAccessTokenAsync(accessTokenRefresh, deviceId, appIdent, token).ConfigureAwait(false)
				?? new ApiResponseData<CredentialsTokenBase> { IsOffline = true };
		}
		catch (Exception ex)
		{
			return await SetResponseException<CredentialsTokenBase>(ex);
		}
	}

	/// <inheritdoc />
	public async Task<ApiResponseData<string>> RevokeAccessTokenAsync(string accessToken, string deviceId, string appIdent, CancellationToken token = default)
	{
		try
		{
			// Revoke uses the same fallback as the other calls: a null body counts as offline.
			return await _api.RevokehAccessTokenAsync(accessToken, deviceId, appIdent, token).ConfigureAwait(false)
				?? new ApiResponseData<string> { IsOffline = true };
		}
		catch (Exception ex)
		{
			return await SetResponseException<string>(ex);
		}
	}
}
