/*
 * Lets bindings on SetupHomePage read and write properties of SetupHomePageViewModel through
 * static accessors. Each bound property gets a getter that returns a (Value, IsSet) tuple, may get
 * a setter, and gets a Source method that returns the object the binding should watch for change
 * notifications. When the view model is null, getters return default, which is (null or false,
 * false), and setters do nothing. The IsSet flag therefore separates "no view model" from a real
 * null or false value. Methods with a 2 suffix repeat the same logic for the same property, so a
 * second binding site gets its own accessor set.
 */
using Artemis.App.ViewModels.Setup;
using Artemis.App.Views.Base;
using CommunityToolkit.Mvvm.Input;

namespace Artemis.App.Views.Setup;

public partial class SetupHomePage : BaseContentPage
{
    #region Utility
    /// <summary>
    /// Writes IsDebugMode for a two-way binding. If the view model is null, the write is dropped
    /// without an exception, so the binding receives no signal that the value went nowhere.
    /// GetIsDebugMode2 further down reads this same property.
    /// </summary>
    private static void SetIsDebugMode(SetupHomePageViewModel viewModel, bool value)
    {
        if (viewModel is not null)
            viewModel.IsDebugMode = value;
    }

    /// <summary>
    /// Returns the view model itself as the object to observe, so IsDebugMode changes are seen
    /// through that instance's notifications. A null view model returns null, which leaves the
    /// binding nothing to observe.
    /// </summary>
    private static object IsDebugModeSource(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// IsSet is true whenever a view model exists, even if SarahUrlEndpoint itself is null. For
    /// example, a view model whose SarahUrlEndpoint is null yields (null, true), while a null view
    /// model yields (null, false).
    /// </summary>
    private static (string Value, bool IsSet) GetSarahUrlEndpoint(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.SarahUrlEndpoint, true) : default;
    }

    /// <summary>
    /// This setter pairs with the getter above and makes SarahUrlEndpoint two-way. The value is
    /// passed through unchanged, so any checking of the string is left to the view model's
    /// property.
    /// </summary>
    private static void SetSarahUrlEndpoint(SetupHomePageViewModel viewModel, string value)
    {
        if (viewModel is not null)
            viewModel.SarahUrlEndpoint = value;
    }

    private static object SarahUrlEndpointSource(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// Commands are read-only here because no setter exists, so the binding flows only from the
    /// view model to the view. The generic object parameter receives whatever command parameter the
    /// bound control supplies.
    /// </summary>
    private static (IAsyncRelayCommand<object> Value, bool IsSet) GetNavUsersCommand(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.NavUsersCommand, true) : default;
    }

    private static object NavUsersCommandSource(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// Returns the same NavUsersCommand instance as GetNavUsersCommand. Two controls bound through
    /// these accessors invoke one command object and share its IsRunning state.
    /// </summary>
    private static (IAsyncRelayCommand<object> Value, bool IsSet) GetNavUsersCommand2(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.NavUsersCommand, true) : default;
    }

    private static object NavUsersCommandSource2(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// Follows the same read-only command pattern as NavUsersCommand. The suffixed twin below
    /// returns this same NavCompanyCommand instance.
    /// </summary>
    private static (IAsyncRelayCommand<object> Value, bool IsSet) GetNavCompanyCommand(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.NavCompanyCommand, true) : default;
    }

    private static object NavCompanyCommandSource(SetupHomePageViewModel viewModel) => viewModel;

    private static (IAsyncRelayCommand<object> Value, bool IsSet) GetNavCompanyCommand2(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.NavCompanyCommand, true) : default;
    }

    private static object NavCompanyCommandSource2(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// NavCashDeskCommand has two getter and Source pairs. Both read the same property, so they
    /// always yield the same instance for a given view model.
    /// </summary>
    private static (IAsyncRelayCommand<object> Value, bool IsSet) GetNavCashDeskCommand(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.NavCashDeskCommand, true) : default;
    }

    private static object NavCashDeskCommandSource(SetupHomePageViewModel viewModel) => viewModel;

    private static (IAsyncRelayCommand<object> Value, bool IsSet) GetNavCashDeskCommand2(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.NavCashDeskCommand, true) : default;
    }

    private static object NavCashDeskCommandSource2(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// NavPrintOutputBillCommand is exposed twice in the same way. A null view model gives (null,
    /// false), and a command binding then has no command to run.
    /// </summary>
    private static (IAsyncRelayCommand<object> Value, bool IsSet) GetNavPrintOutputBillCommand(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.NavPrintOutputBillCommand, true) : default;
    }

    private static object NavPrintOutputBillCommandSource(SetupHomePageViewModel viewModel) => viewModel;

    private static (IAsyncRelayCommand<object> Value, bool IsSet) GetNavPrintOutputBillCommand2(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.NavPrintOutputBillCommand, true) : default;
    }

    private static object NavPrintOutputBillCommandSource2(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// NavGoodsCategoriesCommand follows the same duplicated read-only pattern as the other
    /// navigation commands.
    /// </summary>
    private static (IAsyncRelayCommand<object> Value, bool IsSet) GetNavGoodsCategoriesCommand(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.NavGoodsCategoriesCommand, true) : default;
    }

    private static object NavGoodsCategoriesCommandSource(SetupHomePageViewModel viewModel) => viewModel;

    private static (IAsyncRelayCommand<object> Value, bool IsSet) GetNavGoodsCategoriesCommand2(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.NavGoodsCategoriesCommand, true) : default;
    }

    private static object NavGoodsCategoriesCommandSource2(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// ShowRoomsSetup is read-only for bindings. A null view model and an explicit false both give
    /// Value false, so only IsSet tells them apart.
    /// </summary>
    private static (bool Value, bool IsSet) GetShowRoomsSetup(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.ShowRoomsSetup, true) : default;
    }

    private static object ShowRoomsSetupSource(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// NavRoomsCommand sits next to ShowRoomsSetup, but the accessors do not link them. Any
    /// visibility rule comes from how the bindings use ShowRoomsSetup.
    /// </summary>
    private static (IAsyncRelayCommand<object> Value, bool IsSet) GetNavRoomsCommand(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.NavRoomsCommand, true) : default;
    }

    private static object NavRoomsCommandSource(SetupHomePageViewModel viewModel) => viewModel;

    private static (IAsyncRelayCommand<object> Value, bool IsSet) GetNavRoomsCommand2(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.NavRoomsCommand, true) : default;
    }

    private static object NavRoomsCommandSource2(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// ShowCloudSync is read-only like ShowRoomsSetup, and a null view model yields (false, false).
    /// </summary>
    private static (bool Value, bool IsSet) GetShowCloudSync(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.ShowCloudSync, true) : default;
    }

    private static object ShowCloudSyncSource(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// NavSyncDataCommand is exposed twice, and both getters return one shared instance.
    /// </summary>
    private static (IAsyncRelayCommand<object> Value, bool IsSet) GetNavSyncDataCommand(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.NavSyncDataCommand, true) : default;
    }

    private static object NavSyncDataCommandSource(SetupHomePageViewModel viewModel) => viewModel;

    private static (IAsyncRelayCommand<object> Value, bool IsSet) GetNavSyncDataCommand2(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.NavSyncDataCommand, true) : default;
    }

    private static object NavSyncDataCommandSource2(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// NavSyncOutboxCommand follows the same duplicated read-only command pattern.
    /// </summary>
    private static (IAsyncRelayCommand<object> Value, bool IsSet) GetNavSyncOutboxCommand(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.NavSyncOutboxCommand, true) : default;
    }

    private static object NavSyncOutboxCommandSource(SetupHomePageViewModel viewModel) => viewModel;

    private static (IAsyncRelayCommand<object> Value, bool IsSet) GetNavSyncOutboxCommand2(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.NavSyncOutboxCommand, true) : default;
    }

    private static object NavSyncOutboxCommandSource2(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// NavBackupCommand is exposed the same way as the other navigation commands.
    /// </summary>
    private static (IAsyncRelayCommand<object> Value, bool IsSet) GetNavBackupCommand(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.NavBackupCommand, true) : default;
    }

    private static object NavBackupCommandSource(SetupHomePageViewModel viewModel) => viewModel;

    private static (IAsyncRelayCommand<object> Value, bool IsSet) GetNavBackupCommand2(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.NavBackupCommand, true) : default;
    }

    private static object NavBackupCommandSource2(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// StoreName is two-way through this getter and SetStoreName.
    /// </summary>
    private static (string Value, bool IsSet) GetStoreName(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.StoreName, true) : default;
    }

    private static void SetStoreName(SetupHomePageViewModel viewModel, string value)
    {
        if (viewModel is not null)
            viewModel.StoreName = value;
    }

    private static object StoreNameSource(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// DeviceNameInfo is two-way like StoreName. The getter reports IsSet true even when the string
    /// is null or empty.
    /// </summary>
    private static (string Value, bool IsSet) GetDeviceNameInfo(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.DeviceNameInfo, true) : default;
    }

    private static void SetDeviceNameInfo(SetupHomePageViewModel viewModel, string value)
    {
        if (viewModel is not null)
            viewModel.DeviceNameInfo = value;
    }

    private static object DeviceNameInfoSource(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// VerziaApp has a getter, setter and Source, so a binding can both show it and write it back.
    /// </summary>
    private static (string Value, bool IsSet) GetVerziaApp(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.VerziaApp, true) : default;
    }

    private static void SetVerziaApp(SetupHomePageViewModel viewModel, string value)
    {
        if (viewModel is not null)
            viewModel.VerziaApp = value;
    }

    private static object VerziaAppSource(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// VerziaDb follows the same two-way string pattern as VerziaApp.
    /// </summary>
    private static (string Value, bool IsSet) GetVerziaDb(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.VerziaDb, true) : default;
    }

    private static void SetVerziaDb(SetupHomePageViewModel viewModel, string value)
    {
        if (viewModel is not null)
            viewModel.VerziaDb = value;
    }

    private static object VerziaDbSource(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// IsDbUpgrade is a two-way bool, and a null view model yields (false, false).
    /// </summary>
    private static (bool Value, bool IsSet) GetIsDbUpgrade(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.IsDbUpgrade, true) : default;
    }

    private static void SetIsDbUpgrade(SetupHomePageViewModel viewModel, bool value)
    {
        if (viewModel is not null)
            viewModel.IsDbUpgrade = value;
    }

    private static object IsDbUpgradeSource(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// Reads the IsDebugMode property written by both SetIsDebugMode and SetIsDebugMode2. A value
    /// set through either setter shows up here.
    /// </summary>
    private static (bool Value, bool IsSet) GetIsDebugMode2(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.IsDebugMode, true) : default;
    }

    private static void SetIsDebugMode2(SetupHomePageViewModel viewModel, bool value)
    {
        if (viewModel is not null)
            viewModel.IsDebugMode = value;
    }

    private static object IsDebugModeSource2(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// IsBusyDb is two-way, so a binding may write it as well as read it.
    /// </summary>
    private static (bool Value, bool IsSet) GetIsBusyDb(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.IsBusyDb, true) : default;
    }

    private static void SetIsBusyDb(SetupHomePageViewModel viewModel, bool value)
    {
        if (viewModel is not null)
            viewModel.IsBusyDb = value;
    }

    private static object IsBusyDbSource(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// DbMigrationCommand is the non-generic IAsyncRelayCommand. Unlike the navigation commands, it
    /// runs without a typed command parameter.
    /// </summary>
    private static (IAsyncRelayCommand Value, bool IsSet) GetDbMigrationCommand(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.DbMigrationCommand, true) : default;
    }

    private static object DbMigrationCommandSource(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// IsUpdate has two full accessor sets with identical logic, so both bindings read and write
    /// one property.
    /// </summary>
    private static (bool Value, bool IsSet) GetIsUpdate(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.IsUpdate, true) : default;
    }

    private static void SetIsUpdate(SetupHomePageViewModel viewModel, bool value)
    {
        if (viewModel is not null)
            viewModel.IsUpdate = value;
    }

    private static object IsUpdateSource(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// This is the second IsUpdate accessor set. A write through SetIsUpdate2 is visible through
    /// GetIsUpdate, and the reverse also holds.
    /// </summary>
    private static (bool Value, bool IsSet) GetIsUpdate2(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.IsUpdate, true) : default;
    }

    private static void SetIsUpdate2(SetupHomePageViewModel viewModel, bool value)
    {
        if (viewModel is not null)
            viewModel.IsUpdate = value;
    }

    private static object IsUpdateSource2(SetupHomePageViewModel viewModel) => viewModel;

    /// <summary>
    /// VerziaAppUpdate is two-way like VerziaApp, and it reports (null, false) only when the view
    /// model is missing.
    /// </summary>
    private static (string Value, bool IsSet) GetVerziaAppUpdate(SetupHomePageViewModel viewModel)
    {
        return viewModel is not null ? (viewModel.VerziaAppUpdate, true) : default;
    }

    private static void SetVerziaAppUpdate(SetupHomePageViewModel viewModel, string value)
    {
        if (viewModel is not null)
            viewModel.VerziaAppUpdate = value;
    }

    /// <summary>
    /// Like every Source method here, this returns the view model so the binding listens on that
    /// instance for VerziaAppUpdate changes.
    /// </summary>
    private static object VerziaAppUpdateSource(SetupHomePageViewModel viewModel) => viewModel;
    #endregion
}
