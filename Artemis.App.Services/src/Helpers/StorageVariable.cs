using Microsoft.Maui.Storage;

namespace Artemis.App.Services.Helpers;

/// <summary>
/// Tells the Sarah driver where the app keeps its data: the app data folder.
/// </summary>
public class StorageVariable : Sarah.IStoragePersistVariablesProvider
{
    public string AppDataFolder => FileSystem.AppDataDirectory;
}
