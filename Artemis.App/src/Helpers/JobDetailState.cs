/*
 * Observable view state for one scheduled job, identified by its Quartz JobKey. Setting JobSate
 * updates the generated IsRunning and JobStateInt properties, which raise change notifications for
 * bindings. GetProgressInfo lazily creates a Progress sink, paired with an id made at the same
 * time, and its reports rewrite ProgressDescription. Tag subscription is handed to a function set
 * from outside.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using Quartz;
using Artemis.Data;
using Artemis.Shared.Services;
using Artemis.App.Properties;

namespace Artemis.App.Helpers;

public partial class JobDetailState : ObservableObject
{
    public JobKey JobKey { get; set; }

    /// <summary>
    /// A job without a key shows the group "none".
    /// </summary>
    public string Group=>JobKey?.Group??"none";
    public string Name { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;

    /// <summary>
    /// Функше за (де)пријавува на JobTag 
    /// </summary>
    public Func<string, bool> SubscribeJobTagFunc { get; set; }

    private JobStateEnum _jobState = JobStateEnum.Waiting;
    /// <summary>
    /// JobSate itself raises no change notification, so bindings observe IsRunning or JobStateInt
    /// instead.
    /// </summary>
    public JobStateEnum JobSate {
        get => _jobState;
        set 
        {
            _jobState = value;
            IsRunning = value == JobStateEnum.Running;
            JobStateInt = (int)value;
        }
    }

    [ObservableProperty]
    TimeSpan? duration;

    [ObservableProperty]
    int jobStateInt;

    [ObservableProperty]
    string progressDescription;

    [ObservableProperty]
    bool isRunning;

    [ObservableProperty]
    DateTimeOffset? lastRun;
    
    [ObservableProperty]
    DateTimeOffset? nextRun;

    /// <summary>
    /// Empty until the first ProgressInfo access, which sets it together with the Progress
    /// instance.
    /// </summary>
    Guid ProgressId;
    Progress<ProgressInfo> _progressInfo;
    Progress<ProgressInfo> ProgressInfo
    {
        get
        {
            if (_progressInfo == null)
            {
                // Progress<T> posts reports to the synchronization context current at
                // construction, so creating it on the UI thread makes the ProgressDescription
                // updates run there.
                _progressInfo = new Progress<ProgressInfo>(p => ProgressDescrition(p));
                ProgressId = GuidService.NewGuid();
            }
            return _progressInfo;
        }
    }

    public Tuple<Progress<ProgressInfo>, Guid> GetProgressInfo()
    {
        // ProgressInfo is evaluated first, so ProgressId is already set when it goes into the
        // tuple; repeated calls return the same pair.
        return new Tuple<Progress<ProgressInfo>, Guid>(ProgressInfo, ProgressId );
    }

    private void ProgressDescrition(ProgressInfo p)
    {
        try
        {
            // A null report clears the description.
            ProgressDescription = p?.ToString() ?? string.Empty;
        }
        catch (Exception)
        {
            
        }        
    }

    public DateTimeOffset? StartRun { get; set; }
    public int RunSkipped { get; set; }



    public bool SubscribeJobTag(string jobTag)
    {
        // Returns false when no subscribe function has been set.
        return SubscribeJobTagFunc?.Invoke(jobTag) ?? false;
    }
}
