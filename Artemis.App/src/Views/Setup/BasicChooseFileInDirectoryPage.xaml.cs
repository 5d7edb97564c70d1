using Artemis.App.Views.Base;

namespace Artemis.App.Views.Setup;

/// <summary>
/// Lists the files of a folder that match a filter (path and fileFilter parameters) and hands the
/// chosen one back (filePicked).
/// </summary>
public partial class BasicChooseFileInDirectoryPage : BaseContentPage
{
    public BasicChooseFileInDirectoryPage()
    {
        BindingContext = new BasicChooseFileInDirectoryViewModel();
        InitializeComponent();
    }
}
