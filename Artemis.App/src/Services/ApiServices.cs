/*
 * Wraps one cached ApiRequest client, built from app settings, and exposes user and device token
 * state. User tokens come from an injected person service, and device tokens come from a config
 * provider looked up statically. Each operation checks token state where it needs to, calls the
 * client and folds the outcome into a TaskResultModel<bool> holding Response, ErrorType, Message
 * and ErrorNo rather than throwing. ErrorNo 1 marks a non-success status in most methods, and 999
 * marks a caught exception. URL validation pings through a separate temporary client, so the
 * cached one is left as it is.
 */
using System.Diagnostics;
using System.Text;
using Artemis.App.Properties;
using Artemis.App.Models;
using Artemis.Shared.Api;
using Callisto.Api.Core;
using Microsoft.Extensions.DependencyInjection;
using AppResources = Artemis.App.Properties.AppResources;
using MauiApp = Microsoft.Maui.ApplicationModel;
using MauiDevices = Microsoft.Maui.Devices;

namespace Artemis.App.Services;

public class ApiServices
{
    static IApiConfigBaseProvider _apiConfigBaseProvider;
    /// <summary>
    /// While the static field is null, the provider is looked up from the app service provider on
    /// each access. If no provider is found, the device token properties fall back to an empty
    /// string and DateTime.MinValue.
    /// </summary>
    static IApiConfigBaseProvider apiConfig => _apiConfigBaseProvider ?? Artemis.App.Helpers.AppServices.ServiceProvider?.GetService<IApiConfigBaseProvider>();
    /// <summary>
    /// This is the source of the user access token and its expiry, and the constructor rejects
    /// null.
    /// </summary>
    readonly IAuthPerson _personService;

    public ApiServices(IAuthPerson personService)
    {
        this._personService = personService ?? throw new ArgumentNullException(nameof(personService), "Person service cannot be null");
    }

    private Callisto.Api.Core.ApiRequest _coreRequest;
    /// <summary>
    /// The client is built on first access from URL, AppIdent and DeviceID as they are at that
    /// moment. Because the instance is then cached, a later change to URL through its setter does
    /// not reach it until CoreRequest is reassigned.
    /// </summary>
    private Callisto.Api.Core.ApiRequest CoreRequest 
    { 
        get 
        {
            if (_coreRequest == null)
            {
                _coreRequest = new ApiRequest(URL, AppIdent, DeviceID);
                // The new instance is passed explicitly so that its user agent is set before the
                // getter returns it.
                SetUserAgent(_coreRequest);
            }
            return _coreRequest;
        } 
        set => _coreRequest = value; 
    }

    #region tokenUser
    /// <summary>
    /// Builds a "Key:value; " user agent from the device, the API assembly, the service URL and the
    /// app info, and targets CoreRequest when no request is given. The Name field uses the
    /// DeviceName setting when it is non-empty, and otherwise falls back to the manufacturer and
    /// model.
    /// </summary>
    public void SetUserAgent(ApiRequest apiRequest = null)
    {
        if (apiRequest == null)
            apiRequest = this.CoreRequest;

        //get device info
        StringBuilder ua = new();
        //device & user name
        if (!string.IsNullOrEmpty(Artemis.App.Settings.DeviceName))
            ua.Append("Name:" + Artemis.App.Settings.DeviceName + "; ");
        else
            ua.Append("Name:" + MauiDevices.DeviceInfo.Manufacturer + ", " + MauiDevices.DeviceInfo.Model + "; ");
        //API
        var assemblyVersion = typeof(ApiRequest).Assembly.GetName();
        // The version and name are read from the assembly that contains ApiRequest.
        ua.Append("APIv:" + assemblyVersion.Version.ToString() + "; ");
        ua.Append("API:" + assemblyVersion.Name.ToString() + "; ");
        //app
        ua.Append("Web:" + Artemis.App.Settings.ServiceURL + "; ");
        ua.Append("Application:" + MauiApp.AppInfo.Name + ", " + MauiApp.AppInfo.VersionString + "." + MauiApp.AppInfo.BuildString + "; ");
        // The screen size is written as height then width, followed by the orientation.
        ua.Append("Device:" + MauiDevices.DeviceInfo.Manufacturer + ", " + MauiDevices.DeviceInfo.Model + "; Version: " + MauiDevices.DeviceInfo.VersionString + " " + MauiDevices.DeviceInfo.DeviceType.ToString() + "; Screen: " + MauiDevices.DeviceDisplay.MainDisplayInfo.Height.ToString()+ "x" + MauiDevices.DeviceDisplay.MainDisplayInfo.Width.ToString() + " | " + MauiDevices.DeviceDisplay.MainDisplayInfo.Orientation.ToString() + "; ");
        apiRequest.UserAgent = ua.ToString();
    }

    public string TokenUser 
    { 
        // Missing credentials give an empty string, which makes IsActiveUser false.
        get => _personService?.UserCredentials?.AccessToken ?? string.Empty; 

    }

    public DateTime TokenUserExpiration 
    { 
        get 
        {
            var exp = _personService?.UserCredentials?.TokenExpirationLocalDateTime;
            // A missing expiry becomes DateTime.MinValue, so the user counts as inactive.
            return exp ?? DateTime.MinValue;
        } 
    }
    #endregion

    #region tokenDevice
    public static string TokenDevice
    { 
        get => apiConfig?.AccessToken ?? string.Empty; 
    }

    public static DateTime TokenDeviceExpiration
    { 
        get
        {
            // As with the user token, a missing expiry becomes MinValue and the device counts as
            // inactive.
            var exp = apiConfig?.Credentials?.TokenExpirationLocalDateTime;
            return exp ?? DateTime.MinValue;
        }
    }
    #endregion

    public string URL
    {
        // Reads and writes go straight to the shared settings, but the cached client keeps the URL
        // it was built with.
        get => Artemis.App.Settings.ServiceURL;
        set => Artemis.App.Settings.ServiceURL = value;
    }

    public string AppIdent 
    {
        get => Artemis.App.Settings.AppIdent; 
        // Assigned values are discarded, and the value always comes from the settings.
        set { } 
    }
   
    public string DeviceID
    {
        get => Artemis.App.Settings.DeviceID;
    }

    private string _message;
    public string Message 
    { 
        get => _message; 
        set => _message = value;
    }

    private int _errorNo;
    public int ErrorNo 
    { 
        get => _errorNo;
        set => _errorNo = value;
    }
 
    public bool IsActiveUser 
    { 
        // The comparison uses local time, and an expiry exactly equal to now still counts as
        // active.
        get => (!string.IsNullOrEmpty(TokenUser) && (TokenUserExpiration >= DateTime.Now));
    }

    public bool IsActiveDevice 
    { 
        get => (!string.IsNullOrEmpty(TokenDevice) && (TokenDeviceExpiration >= DateTime.Now));
    }

    /// <summary>
    /// When no user is active, this reports success without any network call. Otherwise it sends
    /// the current user token, and a failed status or an exception leaves Response false.
    /// </summary>
    public async Task<TaskResultModel<bool>> LogoutUserAsync()
    {
        TaskResultModel<bool> ret = new TaskResultModel<bool> { Response = false };
        if (!this.IsActiveUser)
        {
            ret.Response = true;
            ret.ErrorType = TraceEventType.Information;
            ret.Message = "User already loged out ";
            return ret;
        }

        var token_User = this.TokenUser;
        try
        {           
            var response = await CoreRequest.LogoutUserAsync(token_User);
            if (response.IsSuccessStatusCode)
            {
                ret.Response = true;
                ret.ErrorType = TraceEventType.Information;
                ret.Message = "User logout";
            }
            else
            {
                ret.ErrorType = TraceEventType.Error;
                ret.Message = "Bad logout data";
                ret.ErrorNo = 1;
            }
        }
        catch (Exception)
        {
            ret.ErrorType = TraceEventType.Error;
            ret.Message = "Can't logout user";
            ret.ErrorNo = 999;
        }

        return ret;
    }  

    /// <summary>
    /// An active device token short-circuits to success. Otherwise registration needs a URL and an
    /// active user, because the call authenticates with the user token.
    /// </summary>
    public async Task<TaskResultModel<bool>> RegisterDeviceAsync()
    {
        TaskResultModel<bool> ret = new TaskResultModel<bool> { Response = false };
        if (this.IsActiveDevice)
        {
            // already registered, go next
            ret.Response = true;
            ret.ErrorType = TraceEventType.Information;
            ret.Message = AppResources.DeviceRegMsg1;
            return ret;
        }

        if (string.IsNullOrEmpty(this.URL) || !this.IsActiveUser)
        {
            // API URL is not set or user is not active
            return ret;
        }

        try
        { 
            var response = await CoreRequest.RegisterDeviceAsync(this.TokenUser);
            if (response.IsSuccessStatusCode)
            {
                // user registered
                ret.Response = true;
                ret.ErrorType = TraceEventType.Information;
                ret.Message = AppResources.DeviceRegMsg2;
            }
            else
            {
                // registration error, there is returned message
                ret.ErrorType = TraceEventType.Error;
                // When the server gives no message, the text ends right after the newline.
                ret.Message = $"{AppResources.DeviceRegMsg3}\n{response?.Response?.Message}";
                ret.ErrorNo = 1;
            }
        }
        catch (Exception ex)
        {
            // internal error
            ret.ErrorType = TraceEventType.Error;
            ret.Message = AppResources.UnknowErrorExecution;
            ret.ErrorNo = 999;
        }

        return ret;
    }


    /// <summary>
    /// This authenticates with the device token, so it needs an active device. Without one, or
    /// without a URL, it returns false with no message.
    /// </summary>
    public async Task<TaskResultModel<bool>> UpdateDeviceNameAsync(string deviceName)
    {
        TaskResultModel<bool> ret = new TaskResultModel<bool> { Response = false };

        if (string.IsNullOrEmpty(this.URL) || !this.IsActiveDevice)
        {
            // API URL is not set or device is not active
            return ret;
        }

        try
        {
            var res = await CoreRequest.UpdateDeviceNameAsync(TokenDevice, deviceName);
            if (res.IsSuccessStatusCode)
            {
                // update success
                ret.Response = true;
                ret.ErrorType = TraceEventType.Information;
                ret.Message = "Device name updated";
            }
            else
            {
                // update error
                ret.ErrorType = TraceEventType.Error;
                ret.Message = "Can´t update device name. " + res.Message;
                ret.ErrorNo = 1;
            }
        }
        catch (Exception ex)
        {
            // internal error
            ret.ErrorType = TraceEventType.Error;
            ret.Message = AppResources.UnknowErrorExecution;
            ret.ErrorNo = 999;
        }

        return ret;
    }


    /// <summary>
    /// Pings synchronously through a temporary ApiRequest that uses the candidate URL and ident
    /// with the current DeviceID. An empty URL returns false with no message.
    /// </summary>
    public TaskResultModel<bool> IsValidURL(string url, string appIdent)
    {
        TaskResultModel<bool> ret = new TaskResultModel<bool> { Response = false };

        if (string.IsNullOrEmpty(url))
        {
            return ret;
        }

        try
        {
            var editApi = new ApiRequest(url, appIdent, DeviceID);
            var response = editApi.Ping();
            if (response.IsSuccessStatusCode)
            {
                ret.Response = true;
                ret.ErrorType = TraceEventType.Information;
                ret.Message = "URL success Ping";
            }
            else
            {
                // ping error
                ret.ErrorType = TraceEventType.Error;
                ret.Message = "Invalid URL";
                ret.ErrorNo = 1;
            }
        }
        catch (Exception)
        {
            // internal error
           ret.ErrorType = TraceEventType.Error;
            ret.Message = "Can't valit URL";
            ret.ErrorNo = 999;
        }

        return ret;
    }

    public TaskResultModel<bool> IsAPIAvailable()
    {
        // Validates the currently configured URL and ident.
        return IsValidURL(URL, AppIdent);
    }

    /// <summary>
    /// Sends the user token without checking IsActiveUser. A non-success status leaves ErrorNo at
    /// 0, and only exceptions set 999.
    /// </summary>
    public async Task<TaskResultModel<bool>> LogToWebAsync(string logSubject, string? eventData = null, TraceEventType? traceEventType = null, DateTime? eventTime = null)
    {
        TaskResultModel<bool> ret = new TaskResultModel<bool> { Response = false };

        try 
        {
            string? data = eventData;
            // With no eventData, a long subject is kept whole as data and cut to its first 150
            // characters. For example, a 200-character subject is sent as a 150-character subject
            // with 200 characters of data. A null subject with no eventData throws here and ends
            // up as ErrorNo 999.
            if (eventData == null && logSubject.Length > 150)
            {
                data = logSubject;
                logSubject = logSubject.Substring(0, 150);
            }

            // A null trace type stays null after the cast to int?.
            var response = await CoreRequest.LogEventAsync(TokenUser, logSubject, data, (int?)traceEventType, eventTime);

            if (response.IsSuccessStatusCode)
            {
                ret.Response = true;
                ret.ErrorType = TraceEventType.Information;
                ret.Message = "Log to web success";
            }
            else
            {
                ret.ErrorType = TraceEventType.Error;
                ret.Message = "Invalid log to web.";
            }
        }
        catch (Exception ex)
        {
            // internal error
            ret.ErrorType = TraceEventType.Error;
            ret.Message = "Invalid log to web. Exception: " + ex.ToString();
            ret.ErrorNo = 999;
        }

        return ret;
    }

}
