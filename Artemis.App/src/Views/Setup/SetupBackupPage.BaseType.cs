using Artemis.App.Helpers;
using Artemis.App.Views.Base;
using AsyncAwaitBestPractices;

namespace Artemis.App.Views.Setup;

public partial class SetupBackupPage : BaseContentPage;
