/*
 * Lists backup destinations: None, Local and GoogleDrive take 0 to 2, while Cloud is pinned to 9.
 */
namespace Artemis.App.ViewModels.Setup
{    
    public enum BackupMode
    {
        None,
        Local,
        GoogleDrive,
        Cloud = 9
    }
}
