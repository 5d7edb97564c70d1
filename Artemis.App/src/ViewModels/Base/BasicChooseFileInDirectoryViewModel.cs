/*
 * Lists files from a directory given by navigation parameters so the user can pick one.
 * OnNavigatedTo reads the path and a semicolon-separated pattern list, then RefreshData fills
 * FilesInDir with matches from all subdirectories, newest first. ChooseFile returns the selected
 * item to the previous page with a NoChange command. Path and FileFilter must be set before a
 * refresh, and OnNavigatedTo does that before it calls RefreshData.
 */
using Artemis.App.Models;
using System.Collections.ObjectModel;

namespace Artemis.App.ViewModels.Base;

public partial class BasicChooseFileInDirectoryViewModel : BaseViewModel
{
    private string path;
    private string filefilter;

    private FileListItem selectedFile;

    private ObservableCollection<FileListItem> _files;
    public BasicChooseFileInDirectoryViewModel()
    {
        Title = AppResources.TitleSarahLogs;
    }

    public override void OnNavigatedTo(INavigationParameters parameters)
    {
        base.OnNavigatedTo(parameters);
        
        // Missing parameters become empty strings, so the later Split never runs on null; an empty
        // filter gives no patterns and so no files.
        Path = parameters.GetValue<string>("path") ?? string.Empty;
        FileFilter = parameters.GetValue<string>("fileFilter") ?? string.Empty;

        RefreshData();
    }

    public override void OnNavigatedFrom(INavigationParameters parameters)
    { 
        base.OnNavigatedFrom(parameters);
    }

    public string Path
    {
        get => path;
        set
        {
            SetProperty(ref path, value);
        }
    }
    public string FileFilter
    {
        get => filefilter;
        set
        {
            SetProperty(ref filefilter, value);
        }
    }

    public FileListItem SelectedFile
    {
        get => selectedFile;
        set
        {
            SetProperty(ref selectedFile, value);
        }
    }

    [RelayCommand]
    public void ChooseFile()
    {
        // Nothing selected means no navigation.
        if (SelectedFile == null) return;
        
        var parameters = new NavigationParameters
        {
            { "filePicked", SelectedFile }, 
            { "command", NavigationCommand.NoChange }
        };

        NavigationService.GoBackAsync(parameters);
    }

    public ObservableCollection<FileListItem> FilesInDir
    {
        get
        {
            // The collection is created lazily, so Clear and Add in RefreshFilesList work before
            // any setter call.
            _files ??= [];
            
            return _files;
        }
        set
        {
            SetProperty(ref _files, value);
        }
    }

    [RelayCommand]
    private void RefreshData()
    {
        RefreshFilesList(this, EventArgs.Empty);
    }

    private void RefreshFilesList(object sender, EventArgs e)
    {
        // Clearing first means each refresh replaces the list rather than appending to it.
        FilesInDir.Clear();

        try
        {
            var logsDirectory = new DirectoryInfo(Path);
            
            // Example: the filter "*.log; *.txt" splits into "*.log" and " *.txt", which Trim
            // turns into "*.txt". Each pattern searches subdirectories, and the results are
            // concatenated and sorted by LastWriteTime, newest first, so a file matching both
            // patterns is listed twice.
            foreach (var f in FileFilter.Split(';', StringSplitOptions.RemoveEmptyEntries)
                                        .SelectMany(filter => logsDirectory.GetFiles(filter.Trim(), SearchOption.AllDirectories))
                                        .OrderByDescending(f => f.LastWriteTime)
                                        .ToList())
                                    FilesInDir.Add(new FileListItem(f));
        }
        catch (Exception ex)
        {
            // ToList runs before any Add, so a failure while searching leaves FilesInDir empty.
            var message = ex.Message;
        }
    }
}
