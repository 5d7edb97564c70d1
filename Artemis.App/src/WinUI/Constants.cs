/*
 * Holds shared compile-time constants: notification and job IDs, action names for the Sync and
 * Wrap services, Android broadcast action names for USB and scanner events, a log throttling
 * delay, and an HTTP header key. None of the numeric IDs collide: 1000 and 1100, 5000 to 5003, and
 * 10000 and 10001 are all distinct.
 */
namespace Artemis.App.WinUI {

    public static class Constants {

        /// <summary>
        /// The job IDs sit in the 1000 range, apart from the 5000 and 10000 notification ranges
        /// below.
        /// </summary>
        public const int JOB_START_SARAH_NOTIFY_ID = 1000;
        public const int JOB_START_SARAH_ID = 1100;

        public const int DELAY_BETWEEN_LOG_MESSAGES = 5 * 1000; // 5 seconds
        /// <summary>
        /// The two service notifications use consecutive IDs starting at 10000.
        /// </summary>
        public const int SERVICE_RUNNING_NOTIFICATION_ID = 10000;
        public const int SERVICE_WRAP_NOTIFICATION_ID = 10001;

        /// <summary>
        /// Sync service action names share the "Sync.action." prefix, which sets them apart from
        /// the Wrap names below.
        /// </summary>
        public const string SERVICE_SARAH_STARTED_KEY = "Sync.action.STARTED_SERVICE";
        public const string ACTION_START_SERVICE = "Sync.action.START_SERVICE";
        public const string ACTION_STOP_SERVICE = "Sync.action.STOP_SERVICE";
        public const string ACTION_RESTART_SERVICE = "Sync.action.RESTART_SERVICE";
        public const string ACTION_RELOAD_CONFIG_SERVICE = "Sync.action.RELOAD_CONFIG_SERVICE";
        public const string ACTION_MAIN_ACTIVITY = "Sync.action.MAIN_ACTIVITY";

        /// <summary>
        /// Wrap service action names use their own "Wrap.action." prefix.
        /// </summary>
        public const string SERVICE_WRAP_STARTED_KEY = "Wrap.action.STARTED_SERVICE";
        public const string ACTION_WRAP_MAIN_ACTIVITY = "Wrap.action.MAIN_ACTIVITY";
        public const string ACTION_PROCESS_QUEUE = "Wrap.action.PROCESS_QUEUE";

        /// <summary>
        /// Event notifications take consecutive IDs from 5000 to 5003.
        /// </summary>
        public const int NETWORK_NOTIFICATION_ID = 5000;
        public const int LOWBATTERY_NOTIFICATION_ID = 5001;
        public const int PHONECALL_NOTIFICATION_ID = 5002;
        public const int STARTAPP_NOTIFICATION_ID = 5003;

        /// <summary>
        /// These match the Android broadcast action strings for USB state and device attach and
        /// detach events.
        /// </summary>
        public const string USBStateChangeAction = "android.hardware.usb.action.USB_STATE";
        public const string USBDeviceAttached = "android.hardware.usb.action.USB_DEVICE_ATTACHED";
        public const string USBDeviceDettached = "android.hardware.usb.action.USB_DEVICE_DETACHED";
        /// <summary>
        /// This is a broadcast action name for incoming scanner data, kept next to the USB actions.
        /// </summary>
        public const string ScannerDataReceivedAction = "com.sunmi.scanner.ACTION_DATA_CODE_RECEIVED";

        // HTTP header conventions used by the app
        public const string HeaderAppIdentKey = "POS.AppIdent";
    }
}
