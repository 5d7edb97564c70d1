using Artemis.App.Views.Base;

namespace Artemis.App.Views.Setup;

public partial class SetupBackupPage : BaseContentPage
{
}
