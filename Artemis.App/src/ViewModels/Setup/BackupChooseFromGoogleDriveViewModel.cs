/*
 * Lets the user pick a Google Drive backup from a paged list. On each navigation to the page,
 * RefreshData clears the list and loads a first page, loosening its device and app filters when
 * nothing matches. LoadMore then appends further pages using whichever filters that refresh ended
 * up with. Each service result becomes a flat display record, and ChooseBackup sends the chosen
 * file's Id back to the previous page.
 */
using System.Collections.ObjectModel;
using Artemis.App.Helpers;
using Artemis.App.Services;
using Artemis.Shared.Data;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;

namespace Artemis.App.ViewModels.Setup;

public sealed record GoogleDriveBackupDisplayItem(string Id, string Name, string DeviceId, string Date, string SizeInfo);

public partial class BackupChooseFromGoogleDriveViewModel : BaseViewModel
{
	/// <summary>
	/// A page of exactly this size sets HasMore, so a first result of 10 offers more, while 9 or
	/// fewer ends paging.
	/// </summary>
	const int InitialLoad = 10;
	const int LoadMoreCount = 5;

	IBackupDataService? _backupService;
	IBackupDataService BackupService => _backupService ??= AppServices.GetService<IBackupDataService>();

	[ObservableProperty] bool _isBusy;
	[ObservableProperty] bool _isRefreshing;
	[ObservableProperty] bool _hasMore;

	int _loadedCount;
	/// <summary>
	/// Kept as an int so Interlocked can swap it; only one RefreshData runs at a time, and any
	/// later caller returns at once instead of waiting.
	/// </summary>
	int _isLoadingData; // 0=false, 1=true

	/// <summary>
	/// Written by RefreshData and read by LoadMore, so appended pages use the filters that produced
	/// the first page.
	/// </summary>
	string? _filterAppIdent;
	string? _filterDeviceId;

	GoogleDriveBackupDisplayItem? _selectedBackup;
	public GoogleDriveBackupDisplayItem? SelectedBackup
	{
		get => _selectedBackup;
		set => SetProperty(ref _selectedBackup, value);
	}

	[ObservableProperty]
	ObservableCollection<GoogleDriveBackupDisplayItem> _backups = [];

	public BackupChooseFromGoogleDriveViewModel()
	{
		Title = Properties.AppResources.TitleBackupChooseFromGoogleDrive;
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
		if (!acquired)
		{
			return;
		}

		try
		{
			IsBusy = true;
			IsRefreshing = true;

			Backups.Clear();
			_loadedCount = 0;

			_filterDeviceId = Settings.DeviceID;
			_filterAppIdent = Settings.AppIdent;

			// fallback bez deviceId AND appIdent
			var backups = await BackupService.ListGoogleDriveBackupsAsync(InitialLoad, 0, _filterAppIdent, _filterDeviceId);
			_loadedCount = backups.Count;
			if (_loadedCount == 0)
			{
				_filterDeviceId = null;
				backups = await BackupService.ListGoogleDriveBackupsAsync(InitialLoad, 0, _filterAppIdent, _filterDeviceId);
				_loadedCount = backups.Count;
			}

			if (_loadedCount == 0)
			{
				_filterAppIdent = null;
				backups = await BackupService.ListGoogleDriveBackupsAsync(InitialLoad, 0, _filterAppIdent, _filterDeviceId);
				_loadedCount = backups.Count;
			}

			foreach (var b in backups)
			{
				Backups.Add(ToDisplayItem(b));
			}

			HasMore = backups.Count == InitialLoad;
		}
		catch (Exception ex)
		{
			App.Log?.LogError("BackupChooseFromGoogleDriveViewModel: chyba pri načítaní záloh {ex}", ex);
		}
		finally
		{
			IsBusy = false;
			IsRefreshing = false;
			// Cleared in finally so a failed load does not lock refresh out for good.
			Interlocked.Exchange(ref _isLoadingData, 0);
		}
	}

	[RelayCommand]
	async Task LoadMore()
	{
		// Checks IsBusy, not the refresh flag; HasMore starts false, so nothing is requested
		// before a refresh.
		if (IsBusy || !HasMore)
			return;

		try
		{
			IsBusy = true;
			// The offset is the running count: after 10 loaded, this asks for 5 from offset 10,
			// and if 3 return the count becomes 13 and HasMore goes false.
			var backups = await BackupService.ListGoogleDriveBackupsAsync(LoadMoreCount, _loadedCount, _filterAppIdent, _filterDeviceId);
			foreach (var b in backups)
			{
				Backups.Add(ToDisplayItem(b));
			}
			_loadedCount += backups.Count;
			HasMore = backups.Count == LoadMoreCount;
		}
		catch (Exception ex)
		{
			App.Log?.LogError("BackupChooseFromGoogleDriveViewModel: chyba pri načítaní ďalších záloh {ex}", ex);
		}
		finally
		{
			IsBusy = false;
		}
	}

	[RelayCommand]
	public async Task ChooseBackup()
	{
		if (SelectedBackup == null || string.IsNullOrEmpty(SelectedBackup.Id)) return;

		var navParams = new NavigationParameters
		{
			{ "googleDriveFilePicked", SelectedBackup.Id },
			{ "command", NavigationCommand.New }
		};

		await NavigationService.NavigateToAsync("..", navParams);
	}

	static GoogleDriveBackupDisplayItem ToDisplayItem(GoogleDriveFileDto item)
	{
		// Shows ModifiedTime, else CreatedTime, in local short format, or "?" when both are
		// missing; the name comes from the "name" app property, then the file name, then "backup"
		// plus the Id or "unknown".
		var date = (item.ModifiedTime ?? item.CreatedTime)?.ToLocalTime().ToString("g") ?? "?";
		var name = item.AppProperties?.Keys.Contains("name") ?? false
			? item.AppProperties["name"]
			: (item.Name ?? $"backup {item.Id ?? "unknown"}");
		var deviceId = item.AppProperties?.Keys.Contains("deviceId") ?? false ? item.AppProperties["deviceId"] : string.Empty;
		return new GoogleDriveBackupDisplayItem(item.Id ?? string.Empty, name, deviceId, date, item.SizeInfo ?? string.Empty);
	}
}
