/*
 * Lets the user pick a server-stored backup from a paged list and opens a restore preview for it.
 * RefreshData runs on each navigation and loads a first page filtered by device and by a name
 * prefix built from AppIdent. LoadMore appends further pages with the same filters. When nothing
 * matches, only the device filter is dropped, and the whole metadata object is passed on.
 */
using System.Collections.ObjectModel;
using Artemis.App.Helpers;
using Artemis.App.Services;
using Artemis.App.Views.Setup;
using Artemis.Shared;
using Artemis.Shared.Data;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;

namespace Artemis.App.ViewModels.Setup;

public partial class BackupChooseFromServerViewModel : BaseViewModel
{
	const int InitialLoad = 10;
	const int LoadMoreCount = 5;

	IBackupDataService? _backupService;
	IBackupDataService BackupService => _backupService ??= AppServices.GetService<IBackupDataService>();

	[ObservableProperty] bool _isBusy;
	[ObservableProperty] bool _isRefreshing;
	[ObservableProperty] bool _hasMore;

	int _loadedCount;
	/// <summary>
	/// Interlocked flag allowing one refresh at a time; cleared in finally so an exception does not
	/// block later refreshes.
	/// </summary>
	int _isLoadingData; // 0=false, 1=true

	BackupMetadataDto? _selectedBackup;
	public BackupMetadataDto? SelectedBackup
	{
		get => _selectedBackup;
		set => SetProperty(ref _selectedBackup, value);
	}

	[ObservableProperty]
	ObservableCollection<BackupMetadataDto> _backups = [];

	string? filterDeviceId;
	string? filterBackupName;

	public BackupChooseFromServerViewModel()
	{
		Title = Properties.AppResources.TitleBackupChooseFromServer;
	}

	public override void OnNavigatedTo(INavigationParameters? parameters)
	{
		base.OnNavigatedTo(parameters);
		RefreshDataCommand.Execute(null);
	}

	[RelayCommand(AllowConcurrentExecutions = false)]
	async Task RefreshData()
	{
		var acquired = Interlocked.CompareExchange(ref _isLoadingData, 1, 0) == 0;
		if (!acquired) return;

		try
		{
			IsBusy = true;
			IsRefreshing = true;

			Backups.Clear();
			_loadedCount = 0;
			filterDeviceId = Settings.DeviceID;
			// For an AppIdent of "abc" this yields "backup.abc.", and this name filter stays even
			// when the device filter is dropped.
			filterBackupName = $"backup.{Settings.AppIdent}.";

			var backups = await BackupService.ListCloudApiBackupsAsync(InitialLoad, 0, filterDeviceId, filterBackupName);
			_loadedCount = backups.Count;

			if (_loadedCount == 0) // Retry without deviceId filter if no results
			{
				filterDeviceId = null;
				backups = await BackupService.ListCloudApiBackupsAsync(InitialLoad, 0, filterDeviceId, filterBackupName);
				_loadedCount = backups.Count;
			}

			foreach (var b in backups)
			{
				Backups.Add(b);
			}

			// Paging ends on a short page: 10 of 10 keeps HasMore, 7 clears it.
			HasMore = backups.Count == InitialLoad;
		}
		catch (Exception ex)
		{
			App.Log?.LogError("Failed to load server backups {ex}", ex);
		}
		finally
		{
			IsBusy = false;
			IsRefreshing = false;
			Interlocked.Exchange(ref _isLoadingData, 0);
		}
	}

	[RelayCommand]
	async Task LoadMore()
	{
		if (IsBusy || !HasMore)
			return;

		try
		{
			IsBusy = true;
			// The offset is the running count, so each page continues where the last stopped;
			// HasMore starts false, so nothing is requested before a refresh.
			var backups = await BackupService.ListCloudApiBackupsAsync(LoadMoreCount, _loadedCount, filterDeviceId, filterBackupName);
			foreach (var b in backups)
			{
				Backups.Add(b);
			}
			_loadedCount += backups.Count;
			HasMore = backups.Count == LoadMoreCount;
		}
		catch (Exception ex)
		{
			App.Log?.LogError("Failed to load more server backups {ex}", ex);
		}
		finally
		{
			IsBusy = false;
		}
	}

	[RelayCommand]
	public async Task ChooseBackup()
	{
		if (SelectedBackup == null) return;

		var navParams = new NavigationParameters
		{
			{ "backupSelected", SelectedBackup },
			{ "command", NavigationCommand.New }
		};

		// Moves forward to the preview page carrying the full selected object rather than an Id.
		await NavigationService.NavigateToAsync(nameof(BackupRestorePreviewPage), navParams);
	}
}
