/*
 * Fixed timing intervals, in milliseconds or minutes, and a byte size limit for file chunks.
 */
namespace Artemis.App.Helpers;

public static class AppConst
{
    /// <summary>
    /// 86400000 ms is 24 hours, and the debug value of 15000 ms is 15 seconds.
    /// </summary>
    public const int _PERMISSION_REFRESH_MIN_INTERVAL_MILLISECONDS = 86400000;
    public const int _PERMISSION_REFRESH_MIN_INTERVAL_MILLISECONDS_DEBUG = 15000;
    public const int _USER_LOGIN_BLOCK_OFFLINE_INTERVAL_MINUTE = 60;
    public const int _USER_LOGIN_BLOCK_OFFLINE_INTERVAL_MINUTE_DEBUG = 2;
    public const int _MAX_FILE_CHUNK_SIZE_BYTES = 5000000;
}
