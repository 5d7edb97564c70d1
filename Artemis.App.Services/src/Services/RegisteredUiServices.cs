namespace Artemis.App.Services.Services;

// Services that AddMauiArtemis registers for the till screens; no screen of this tree calls a
// member of them yet, so they carry none.

/// <summary>
/// Calculator of the sale screen (one per scope).
/// </summary>
public class CalculatorService
{
}

/// <summary>
/// AI chat of the app (one for the app).
/// </summary>
public class AiChatService
{
}

/// <summary>
/// Back button handling of the app shell.
/// </summary>
public interface IBackButtonService
{
}

/// <summary>
/// Back button handling of the app shell.
/// </summary>
public class BackButtonService : IBackButtonService
{
}

/// <summary>
/// State of device actions running in the background.
/// </summary>
public interface IDeviceActionStateService
{
}

/// <summary>
/// State of device actions running in the background.
/// </summary>
public class DeviceActionStateService : IDeviceActionStateService
{
}
