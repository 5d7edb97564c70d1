/*
 * Shows a backup chosen on an earlier page and asks the backup service for a restore preview of
 * it. The page fills in at once from the metadata passed in as "backupSelected", then loads the
 * preview, which replaces that metadata and fills the issue list and the error and warning flags.
 * CanRestore is derived from IsLoaded, HasErrors and IsBusy, so each change to these raises its
 * notification. Confirming may first ask the user to accept the warnings, then goes up two levels
 * and passes the metadata on as "backupPicked". Leaving the page cancels any load still running.
 */
#nullable enable

using Artemis.App.Helpers;
using Artemis.App.Properties;
using Artemis.App.Services;
using Artemis.Shared.Data;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Artemis.App.ViewModels.Setup;

public partial class BackupRestorePreviewViewModel : BaseViewModel
{
    private IBackupDataService? _backupService;
    /// <summary>
    /// The service is resolved on first use and kept in the field after that.
    /// </summary>
    private IBackupDataService BackupService => _backupService ??= AppServices.GetService<IBackupDataService>();

    [ObservableProperty]
    private bool _isBusy;

    [ObservableProperty]
    private bool _isLoaded;

    [ObservableProperty]
    private bool _loadFailed;

    [ObservableProperty]
    private string _statusMessage = string.Empty;

    [ObservableProperty]
    private BackupMetadataDto? _metadata;

    [ObservableProperty]
    private string _backupName = string.Empty;

    [ObservableProperty]
    private string _backupDeviceId = string.Empty;

    [ObservableProperty]
    private string _backupCreatedAt = string.Empty;

    [ObservableProperty]
    private string _backupSize = string.Empty;

    [ObservableProperty]
    private string _backupAppVersion = string.Empty;

    [ObservableProperty]
    private string _backupSchemaVersion = string.Empty;

    [ObservableProperty]
    private ObservableCollection<BackupRestoreIssue> _issues = new();

    [ObservableProperty]
    private bool _hasIssues;

    [ObservableProperty]
    private bool _hasErrors;

    [ObservableProperty]
    private bool _hasWarnings;

    /// <summary>
    /// This has no backing field, so the partial change handlers below and the explicit calls
    /// elsewhere must raise its notification.
    /// </summary>
    public bool CanRestore => IsLoaded && !HasErrors && !IsBusy;

    partial void OnIsBusyChanged(bool value) => OnPropertyChanged(nameof(CanRestore));

    partial void OnIsLoadedChanged(bool value) => OnPropertyChanged(nameof(CanRestore));

    partial void OnHasErrorsChanged(bool value) => OnPropertyChanged(nameof(CanRestore));

    private CancellationTokenSource? _cts;

    public BackupRestorePreviewViewModel()
    {
        Title = AppResources.TitleBackupRestorePreview;
    }

    public override void OnNavigatedTo(INavigationParameters parameters)
    {
        base.OnNavigatedTo(parameters);

        var fromCloud = parameters.GetValue<BackupMetadataDto>("backupSelected");
        // A missing parameter or a null Id marks the load as failed and starts no load, and
        // CanRestore stays false because IsLoaded is still false.
        if (fromCloud?.Id is null)
        {
            LoadFailed = true;
            StatusMessage = AppResources.FrmBackupRestorePreviewLoadFailed;
            OnPropertyChanged(nameof(CanRestore));
            return;
        }

        // The passed metadata is shown first so the page is not blank while the preview loads. The
        // task is not awaited, and LoadPreviewAsync catches its own exceptions.
        ApplyMetadataDisplay(fromCloud);
        Metadata = fromCloud;
        _ = LoadPreviewAsync(fromCloud.Id);
    }

    public override void OnNavigatedFrom(INavigationParameters parameters)
    {
        base.OnNavigatedFrom(parameters);
        // Any exception from Cancel is ignored so that leaving the page goes on.
        try { _cts?.Cancel(); } catch { }
    }

    private async Task LoadPreviewAsync(string backupId)
    {
        // The earlier load is cancelled so that only the latest one writes state.
        _cts?.Cancel();
        _cts = new CancellationTokenSource();
        var token = _cts.Token;

        try
        {
            IsBusy = true;
            IsLoaded = false;
            LoadFailed = false;
            StatusMessage = AppResources.FrmBackupRestorePreviewLoading;
            OnPropertyChanged(nameof(CanRestore));

            // ConfigureAwait(true) resumes on the captured context, where the bound properties
            // below are set.
            var preview = await BackupService.GetCloudApiRestorePreviewAsync(backupId, token).ConfigureAwait(true);
            // A null preview ends as a failure, and the finally block still clears IsBusy.
            if (preview is null)
            {
                LoadFailed = true;
                StatusMessage = AppResources.FrmBackupRestorePreviewLoadFailed;
                return;
            }

            Metadata = preview.Metadata;
            ApplyMetadataDisplay(preview.Metadata);

            // The existing collection is refilled in place, so bindings keep the same instance.
            Issues.Clear();
            foreach (var issue in preview.Issues)
            {
                Issues.Add(issue);
            }

            HasIssues = Issues.Count > 0;
            HasErrors = preview.HasErrors;
            HasWarnings = preview.HasWarnings;
            IsLoaded = true;
            StatusMessage = string.Empty;
        }
        catch (OperationCanceledException)
        {
            // ignore
        }
        catch (Exception ex)
        {
            LogTools.Log?.LogError("BackupRestorePreviewViewModel.LoadPreviewAsync failed {ex}", ex);
            LoadFailed = true;
            StatusMessage = AppResources.FrmBackupRestorePreviewLoadFailed;
        }
        finally
        {
            // This also runs after a cancellation, which leaves LoadFailed false and IsLoaded
            // false.
            IsBusy = false;
            OnPropertyChanged(nameof(CanRestore));
        }
    }

    private void ApplyMetadataDisplay(BackupMetadataDto meta)
    {
        BackupName = meta.Name ?? string.Empty;
        BackupDeviceId = meta.DeviceId ?? string.Empty;
        // A default date shows as empty; "g" is the short date and time pattern of the current
        // culture.
        BackupCreatedAt = meta.CreatedAt == default ? string.Empty : meta.CreatedAt.ToLocalTime().ToString("g");
        BackupSize = FormatSize(meta.SizeBytes);
        BackupAppVersion = meta.AppVersion ?? string.Empty;
        BackupSchemaVersion = meta.DbSchemaVersion.ToString();
    }

    private static string FormatSize(long bytes)
    {
        // Zero or a negative size shows a dash.
        if (bytes <= 0) return "—";
        var sizes = new[] { "B", "KB", "MB", "GB" };
        var i = 0;
        double size = bytes;
        // Divides by 1024 until the size drops below 1024 or the unit reaches GB. For example,
        // 1536 gives 1.5 KB, and 5 TB shows as 5120 GB.
        while (size >= 1024 && i < sizes.Length - 1)
        {
            size /= 1024;
            i++;
        }
        return $"{size:0.##} {sizes[i]}";
    }

    [RelayCommand]
    private async Task GoBackToList()
    {
        await NavigationService.GoBackAsync(null);
    }

    [RelayCommand]
    private async Task ConfirmRestore()
    {
        // The check is repeated here because the command can run even when CanRestore is false.
        if (!CanRestore || Metadata?.Id is null) return;

        if (HasWarnings)
        {
            var msg = new StringBuilder();
            // Only warnings are listed, since any error already blocks restore through CanRestore.
            foreach (var issue in Issues.Where(x => x.Severity == BackupRestoreIssueSeverity.Warning))
            {
                msg.Append("• ");
                msg.AppendLine(issue.Message);
            }

            var shell = Shell.Current;
            // Without a shell nothing can be shown, so restore is dropped.
            if (shell is null) return;

            var ok = await shell.DisplayAlert(
                AppResources.FrmBackupRestoreConfirmTitle,
                string.Format(AppResources.FrmBackupRestoreConfirmMessage, msg.ToString().TrimEnd()),
                AppResources.FrmBackupRestoreConfirmYes,
                AppResources.FrmBackupRestoreConfirmNo);

            if (!ok) return;
        }

        var parameters = new NavigationParameters
        {
            { "backupPicked", Metadata },
            { "command", NavigationCommand.New },
        };
        // Goes up two levels, giving the picked backup and the New command to the page found
        // there.
        await NavigationService.NavigateToAsync("../..", parameters);
    }
}

#nullable disable
