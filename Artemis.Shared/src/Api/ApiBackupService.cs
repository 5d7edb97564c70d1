using System.Text;
using System.Text.Json;

using Artemis.Shared.Data;
using Artemis.Shared.Proxy;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

using Refit;

namespace Artemis.Shared.Api;

internal class ApiBackupService : IApiBackupService
{
	private readonly IApiBackupProxyService _api;
	private readonly ILogger<ApiBackupService> _logger;

	public ApiBackupService(IServiceProvider serviceProvider, ILogger<ApiBackupService> logger)
	{
		// The null check only names the proxy type; GetRequiredService already throws when the
		// proxy is not registered.
		_api = serviceProvider.GetRequiredService<IApiBackupProxyService>() ?? throw new ArgumentNullException(nameof(IApiBackupProxyService));
		_logger = logger ?? throw new ArgumentNullException(nameof(logger));
	}

	/// <inheritdoc />
	public async Task<ApiResponseData<BackupUploadResponseDto>> UploadBackupAsync(BackupUploadMetadataDto metadata, Stream backupStream,
		string? fileName = null, CancellationToken token = default)
	{
		try
		{
			// Metadata goes as a separate JSON part of the multipart request, serialized with the
			// shared API options so property names match the server.
			string metadataJson = JsonSerializer.Serialize(metadata, ApiJsonExtensions.JsonOptions);
			StreamPart metadataPart = new(
				value: new MemoryStream(Encoding.UTF8.GetBytes(metadataJson)),
				fileName: "metadata.json",
				contentType: "application/json"
			);

			// File name priority: the explicit argument, then the metadata name, then
			// "backup.zip".
			string zipName = fileName ?? metadata.Name ?? "backup.zip";
			// The caller keeps ownership of backupStream; the stream is not disposed here.
			StreamPart filePart = new(
				value: backupStream,
				fileName: zipName,
				contentType: "application/zip"
			);

			return await _api.UploadBackupAsync(metadataPart, filePart, token).ConfigureAwait(false)
				?? new ApiResponseData<BackupUploadResponseDto> { IsOffline = true };
		}
		catch (Exception ex)
		{
			return await SetResponseException<BackupUploadResponseDto>(ex);
		}
	}

	/// <inheritdoc />
	public async Task<ApiResponseData<List<BackupMetadataDto>>> GetBackupsAsync(string? name = null, string? deviceId = null,
		string? appIdent = null, int? take = null, int? skip = null, CancellationToken token = default)
	{
		try
		{
			return await _api.GetBackupsAsync(name, deviceId, appIdent, take, skip, token).ConfigureAwait(false)
				?? new ApiResponseData<List<BackupMetadataDto>> { IsOffline = true };
		}
		catch (Exception ex)
		{
			return await SetResponseException<List<BackupMetadataDto>>(ex);
		}
	}

	/// <inheritdoc />
	public async Task<ApiResponseData<BackupMetadataDto>> GetBackupMetadataAsync(string id, CancellationToken token = default)
	{
		try
		{
			return await _api.GetBackupMetadataAsync(id, token).ConfigureAwait(false)
				?? new ApiResponseData<BackupMetadataDto> { IsOffline = true };
		}
		catch (Exception ex)
		{
			return await SetResponseException<BackupMetadataDto>(ex);
		}
	}

	/// <inheritdoc />
	public async Task<(bool success, BackupMetadataDto? metadata)> DownloadBackupAsync(string id,
		string destinationFilePath, CancellationToken token = default)
	{
		if (string.IsNullOrEmpty(id))
			throw new ArgumentNullException(nameof(id));
		if (string.IsNullOrEmpty(destinationFilePath))
			throw new ArgumentNullException(nameof(destinationFilePath));

		try
		{
			// Metadata is fetched first but is not required; a missing or failed metadata response
			// still lets the download go on, with null metadata.
			var metaResp = await _api.GetBackupMetadataAsync(id, token).ConfigureAwait(false);
			var metadata = metaResp?.Response;

			var response = await _api.DownloadBackupAsync(id, token).ConfigureAwait(false);
			// A failing status on the download returns false without throwing, so no partial file
			// is written.
			if (!response.IsSuccessStatusCode)
			{
				_logger.LogWarning("Backup download failed: HTTP {Status}.", (int)response.StatusCode);
				return (false, null);
			}

			var dir = Path.GetDirectoryName(destinationFilePath);
			// An empty directory part means a bare file name, which is written to the current
			// working directory.
			if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
				Directory.CreateDirectory(dir);

			using var src = await response.Content.ReadAsStreamAsync(token).ConfigureAwait(false);
			// FileMode.Create overwrites an existing file; if the copy fails partway, the
			// truncated file stays on disk.
			using var dst = new FileStream(destinationFilePath, FileMode.Create, FileAccess.Write, FileShare.None);
			await src.CopyToAsync(dst, token).ConfigureAwait(false);

			return (true, metadata);
		}
		catch (Exception ex)
		{
			ProcessResponseException(ex);
			// Failures are logged and reported as false rather than thrown, so callers must check
			// the flag.
			return (false, null);
		}
	}

	/// <inheritdoc />
	public async Task<ApiResponseBase?> DeleteBackupAsync(string id, CancellationToken token = default)
	{
		try
		{
			return await _api.DeleteBackupAsync(id, token).ConfigureAwait(false);
		}
		catch (Exception ex)
		{
			ProcessResponseException(ex);
			// Null means the call failed; it is distinct from a server response that reports an
			// error.
			return null;
		}
	}

	/// <summary>
	/// Same rules as in the auth service: start as offline, prefer the server's body, fill a
	/// missing code or message from the exception, and use 500 for non-HTTP failures.
	/// </summary>
	private async Task<ApiResponseData<T>> SetResponseException<T>(Exception ex)
	{
		ProcessResponseException(ex);

		ApiResponseData<T> ret = new() { IsOffline = true };

		if (ex is Refit.ApiException apiEx)
		{
			// A body that cannot be read as ApiResponseData is treated as no content.
			ApiResponseData<T>? x = null;
			try { x = await apiEx.GetContentAsAsync<ApiResponseData<T>>(); }           //retieve the content of the response
			catch (Exception) { x = null; }

			if (x != null)
			{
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
			ret.Error = new ApiErrorResponse { Code = 500, Message = "Unknow API error" }; //another problem
		}

		return ret;
	}

	private void ProcessResponseException(Exception ex)
	{
		_logger.LogWarning("APIBackup request failed: {Message} ex {Exception}", ex.Message, ex.ToString());
	}
}
