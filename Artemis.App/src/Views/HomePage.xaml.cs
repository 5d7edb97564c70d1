using System.Linq;
using Artemis.App.Helpers;
using Artemis.App.ModelsMessages;
using Artemis.App.Properties;
using Artemis.App.ViewModels;
using Artemis.App.Views.Base;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace Artemis.App.Views;

public partial class HomePage : BaseContentPage
{
    private bool _tabletScrollDragInitiated;
    private bool _tabletScrollDragging;
    private double _tabletScrollDragStartX;
    private double _tabletScrollStartOffsetX;
#if WINDOWS
    private Microsoft.UI.Xaml.Controls.ScrollViewer _nativeTabletScrollViewer;
    private Microsoft.UI.Xaml.Controls.ScrollViewer _nativeOuterScrollViewer;
#endif
    private const double TabletScrollDragThreshold = 6.0;
    private int _runningJobsCount = 0;

    public HomePage()
    {
        this.BindingContext = new HomePageViewModel();
        InitializeComponent();
        
        // Show progress stack immediately
        progressStack.IsVisible = true;
        // The running icon is shown at once; OnAppearing then sets the real service state.
        SetProgressActivity(true);
        
        // Add animation to existing buttons
        AttachTapAnimations();

        tabletScrollView.HandlerChanged += (s, e) =>
        {
            SetupWindowsTabletScrollView();
        };
    }

    private void AttachTapAnimations()
    {
        // Get all frame buttons from phone layout (FlexLayout) and tablet layout (HorizontalStackLayout)
        if (Content is ScrollView scrollView && scrollView.Content is Microsoft.Maui.Controls.Grid mainGrid)
        {
            if (mainGrid.Children.FirstOrDefault(c => c is Microsoft.Maui.Controls.Border) is Microsoft.Maui.Controls.Border navigationBorder && 
                navigationBorder.Content is Microsoft.Maui.Controls.Grid wrapperGrid)
            {
                var frames = new List<Microsoft.Maui.Controls.Frame>();
                
                // Get phone layout frames (FlexLayout) - they're in an inner Grid
                if (wrapperGrid.Children.OfType<Microsoft.Maui.Controls.Grid>().FirstOrDefault(g => g != wrapperGrid) is Microsoft.Maui.Controls.Grid phoneGrid)
                {
                    frames.AddRange(phoneGrid.Children.OfType<Microsoft.Maui.Controls.Frame>());
                }
                
                // Get tablet layout frames (HorizontalStackLayout inside second ScrollView)
                if (wrapperGrid.Children.OfType<Microsoft.Maui.Controls.ScrollView>().FirstOrDefault() is Microsoft.Maui.Controls.ScrollView tabletScrollView && 
                    tabletScrollView.Content is Microsoft.Maui.Controls.HorizontalStackLayout tabletStack)
                {
                    frames.AddRange(tabletStack.Children.OfType<Microsoft.Maui.Controls.Frame>());
                }
                
                foreach (var frame in frames)
                {
                    // Store original commands and add animation
                    // CommandParameter is already set in XAML and will be passed through
                    foreach (var gesture in frame.GestureRecognizers.OfType<Microsoft.Maui.Controls.TapGestureRecognizer>().ToList())
                    {
                        // The XAML command and parameter are captured once here and the gesture
                        // gets a wrapper that animates first and then runs them. Calling this
                        // method again would wrap the wrapper and play the animation twice.
                        var originalCommand = gesture.Command;
                        var originalCommandParameter = gesture.CommandParameter;
                        
                        // A frame with no tap gesture gets no animation; tiles outside the phone
                        // grid and the tablet stack are not wrapped.
                        gesture.Command = new Microsoft.Maui.Controls.Command(async () =>
                        {
                            await AnimateButtonTapSimple(frame, originalCommand, originalCommandParameter);
                        });
                    }
                }
            }
        }
    }

    private async System.Threading.Tasks.Task AnimateButtonTapWithLoading(Microsoft.Maui.Controls.Frame frame, Microsoft.Maui.Controls.VerticalStackLayout contentStack, Microsoft.Maui.Controls.ActivityIndicator activityIndicator, System.Windows.Input.ICommand originalCommand, object originalCommandParameter)
    {
        try
        {
            // Scale down animation
            await frame.ScaleTo(0.95, 50, Easing.CubicOut);
            
            // Fade out content
            if (contentStack != null)
            {
                await contentStack.FadeTo(0.3, 100);
            }
            
            // Show activity indicator
            if (activityIndicator != null)
            {
                activityIndicator.IsVisible = true;
                activityIndicator.IsRunning = true;
            }
            
            // Scale back to normal
            await frame.ScaleTo(1.0, 100, Easing.CubicOut);
            
            // Execute original command
            if (originalCommand?.CanExecute(originalCommandParameter) == true)
            {
                originalCommand.Execute(originalCommandParameter);
            }
            
            // Delay before reset
            await System.Threading.Tasks.Task.Delay(200);
            
            // Reset state
            if (activityIndicator != null)
            {
                activityIndicator.IsRunning = false;
                activityIndicator.IsVisible = false;
            }
            if (contentStack != null)
            {
                await contentStack.FadeTo(1.0, 150);
            }
        }
        catch
        {
            // If animation fails, restore the visual state
            frame.Scale = 1.0;
            if (contentStack != null)
            {
                contentStack.Opacity = 1.0;
            }
            if (activityIndicator != null)
            {
                activityIndicator.IsRunning = false;
                activityIndicator.IsVisible = false;
            }
        }
    }

    private async System.Threading.Tasks.Task AnimateButtonTap(Microsoft.Maui.Controls.VisualElement element)
    {
        try
        {
            await element.ScaleTo(0.95, 50, Easing.CubicOut);
            await System.Threading.Tasks.Task.Delay(50);
            await element.ScaleTo(1.0, 100, Easing.CubicOut);
        }
        catch
        {
            // Silently handle animation errors
            element.Scale = 1.0;
        }
    }

    /// <summary>
    /// Returning true consumes the back button so the home page cannot be left this way.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        // ignore back button on this screen
        return true;
    }

    private void SetupWindowsTabletScrollView()
    {
#if WINDOWS
        // This runs from both HandlerChanged and OnAppearing; the guard keeps the pointer handlers
        // from being attached twice, which would double every wheel and drag step.
        if (_nativeTabletScrollViewer != null)
        {
            return;
        }

        // Before the handler exists, or on a platform whose native view is not a WinUI
        // ScrollViewer, setup is skipped and retried on the next call.
        if (tabletScrollView.Handler?.PlatformView is not Microsoft.UI.Xaml.Controls.ScrollViewer nativeScroller)
        {
            return;
        }

        _nativeTabletScrollViewer = nativeScroller;
        _nativeTabletScrollViewer.HorizontalScrollMode = Microsoft.UI.Xaml.Controls.ScrollMode.Enabled;
        _nativeTabletScrollViewer.HorizontalScrollBarVisibility = Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Visible;
        _nativeTabletScrollViewer.VerticalScrollMode = Microsoft.UI.Xaml.Controls.ScrollMode.Disabled;
        _nativeTabletScrollViewer.VerticalScrollBarVisibility = Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Hidden;

        if (Content is ScrollView outerScrollView &&
            outerScrollView.Handler?.PlatformView is Microsoft.UI.Xaml.Controls.ScrollViewer nativeOuterScroller)
        {
            _nativeOuterScrollViewer = nativeOuterScroller;
            // handledEventsToo is needed because the native ScrollViewer marks wheel and pointer
            // events handled itself, and without it these handlers would never run.
            _nativeOuterScrollViewer.AddHandler(
                Microsoft.UI.Xaml.UIElement.PointerWheelChangedEvent,
                new Microsoft.UI.Xaml.Input.PointerEventHandler(OnOuterScrollPointerWheelChanged),
                handledEventsToo: true);
        }

        _nativeTabletScrollViewer.AddHandler(
            Microsoft.UI.Xaml.UIElement.PointerPressedEvent,
            new Microsoft.UI.Xaml.Input.PointerEventHandler(OnTabletScrollPointerPressed),
            handledEventsToo: true);
        _nativeTabletScrollViewer.AddHandler(
            Microsoft.UI.Xaml.UIElement.PointerMovedEvent,
            new Microsoft.UI.Xaml.Input.PointerEventHandler(OnTabletScrollPointerMoved),
            handledEventsToo: true);
        _nativeTabletScrollViewer.AddHandler(
            Microsoft.UI.Xaml.UIElement.PointerReleasedEvent,
            new Microsoft.UI.Xaml.Input.PointerEventHandler(OnTabletScrollPointerReleased),
            handledEventsToo: true);
        _nativeTabletScrollViewer.AddHandler(
            Microsoft.UI.Xaml.UIElement.PointerCanceledEvent,
            new Microsoft.UI.Xaml.Input.PointerEventHandler((_, _) =>
            {
                // A cancelled pointer ends the drag state so a later move without a press does not
                // scroll.
                _tabletScrollDragInitiated = false;
                _tabletScrollDragging = false;
            }),
            handledEventsToo: true);
#endif
    }

#if WINDOWS
    private void OnOuterScrollPointerWheelChanged(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
    {
        if (_nativeTabletScrollViewer == null || _nativeOuterScrollViewer == null)
        {
            return;
        }

        var scrollViewerPoint = e.GetCurrentPoint(_nativeOuterScrollViewer).Position;
        var transform = _nativeTabletScrollViewer.TransformToVisual(_nativeOuterScrollViewer);
        var topLeft = transform.TransformPoint(new Windows.Foundation.Point(0, 0));
        var bottomRight = transform.TransformPoint(
            new Windows.Foundation.Point(_nativeTabletScrollViewer.ActualWidth, _nativeTabletScrollViewer.ActualHeight));

        // The inner scroller's bounds are mapped into the outer scroller's coordinates so both the
        // pointer and the rectangle use one space; edges count as inside.
        var pointerOverTabletScroller =
            scrollViewerPoint.X >= topLeft.X &&
            scrollViewerPoint.X <= bottomRight.X &&
            scrollViewerPoint.Y >= topLeft.Y &&
            scrollViewerPoint.Y <= bottomRight.Y;

        if (!pointerOverTabletScroller)
        {
            return;
        }

        // Vertical wheel changes are consumed by the outer vertical ScrollView.
        // Route them to the inner horizontal ScrollViewer while hovering tiles.
        var delta = e.GetCurrentPoint(_nativeOuterScrollViewer).Properties.MouseWheelDelta;
        // The outer vertical ScrollView consumes vertical wheel steps, so while the pointer is
        // over the tile row the wheel delta is applied to the horizontal offset instead. A
        // positive delta (wheel away from the user) subtracts, moving the row left; marking the
        // event handled keeps the outer page from also scrolling.
        _nativeTabletScrollViewer.ChangeView(_nativeTabletScrollViewer.HorizontalOffset - delta, null, null, disableAnimation: true);
        e.Handled = true;
    }

    private void OnTabletScrollPointerPressed(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
    {
        // Touch and pen already scroll natively; only a left mouse button starts the manual drag.
        if (e.Pointer.PointerDeviceType != Microsoft.UI.Input.PointerDeviceType.Mouse)
        {
            return;
        }

        var point = e.GetCurrentPoint(_nativeTabletScrollViewer);
        if (!point.Properties.IsLeftButtonPressed)
        {
            return;
        }

        _tabletScrollDragInitiated = true;
        _tabletScrollDragging = false;
        _tabletScrollDragStartX = point.Position.X;
        _tabletScrollStartOffsetX = _nativeTabletScrollViewer.HorizontalOffset;
        // Capturing the pointer keeps move and release events coming when the mouse leaves the row
        // during a drag.
        _nativeTabletScrollViewer.CapturePointer(e.Pointer);
    }

    private void OnTabletScrollPointerMoved(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
    {
        if (!_tabletScrollDragInitiated)
        {
            return;
        }

        var currentX = e.GetCurrentPoint(_nativeTabletScrollViewer).Position.X;
        var delta = _tabletScrollDragStartX - currentX;

        // A press only becomes a drag after moving more than 6 pixels, so a small jitter during a
        // click still reaches the tile's tap gesture.
        if (!_tabletScrollDragging && Math.Abs(delta) > TabletScrollDragThreshold)
        {
            _tabletScrollDragging = true;
        }

        if (_tabletScrollDragging)
        {
            // The offset is taken from the start position plus the total movement, not from
            // per-move steps, so rounding does not accumulate. Example: start offset 100, press at
            // X 300, pointer now at X 250, new offset 150. Negative offsets are clamped to 0.
            _nativeTabletScrollViewer.ChangeView(Math.Max(0, _tabletScrollStartOffsetX + delta), null, null, disableAnimation: true);
            // Only a real drag marks the move handled; before the threshold the event continues
            // normally.
            e.Handled = true;
        }
    }

    private void OnTabletScrollPointerReleased(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
    {
        if (!_tabletScrollDragInitiated)
        {
            return;
        }

        _tabletScrollDragInitiated = false;
        _tabletScrollDragging = false;
        _nativeTabletScrollViewer.ReleasePointerCapture(e.Pointer);
    }
#endif
    private void OnLight(object s, EventArgs e) => Application.Current.UserAppTheme = AppTheme.Light;
    private void OnDark(object s, EventArgs e) => Application.Current.UserAppTheme = AppTheme.Dark;
    private void OnSystem(object s, EventArgs e) => Application.Current.UserAppTheme = AppTheme.Unspecified;

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Registration happens in OnAppearing and removal in OnDisappearing, so job messages
        // received while the page is hidden are not counted.
        WeakReferenceMessenger.Default.Register<JobStartedMessage>(this, (_, m) => OnJobStarted(m));
        WeakReferenceMessenger.Default.Register<JobFinishedMessage>(this, (_, m) => OnJobFinished(m));
        _runningJobsCount = 0;
        UpdateJobServiceStateUI();
        SetupWindowsTabletScrollView();
    }

    protected override void OnDisappearing()
    {
        WeakReferenceMessenger.Default.Unregister<JobStartedMessage>(this);
        WeakReferenceMessenger.Default.Unregister<JobFinishedMessage>(this);
        base.OnDisappearing();
    }

    private void OnMenuClicked(object sender, EventArgs e)
    {
        Shell.Current.FlyoutIsPresented = true;
    }

    private void UpdateJobServiceStateUI()
    {
        // If App.Services is null the service counts as not running and the stopped state is
        // shown.
        var isRunning = App.Services?.SyncJobServiceState() == ServiceStateEnum.Started;
        progressText.Text = isRunning ? AppResources.StateJobServiceRunning : AppResources.StateJobServiceStopped;
        SetProgressActivity(isRunning);
    }

    private void SetProgressActivity(bool running)
    {
        progressActivityStopIcon.IsVisible = !running;
        progressActivityRunningIcon.IsVisible = running;
    }

    private void OnJobStarted(JobStartedMessage m)
    {
        // The counter is changed on the messenger's thread while UI changes are posted to the main
        // thread; the count lets overlapping jobs keep the busy text until the last one ends.
        _runningJobsCount++;

        var jobName = m?.JobDetailState?.Name;
        MainThread.BeginInvokeOnMainThread(() =>
        {
            SetProgressActivity(true);
            progressText.Text = !string.IsNullOrWhiteSpace(jobName)
                ? string.Format(AppResources.StateJobServiceBusy, jobName)
                : AppResources.StateJobServiceRunning;
        });
    }

    private void OnJobFinished(JobFinishedMessage m)
    {
        // The counter never goes below zero, so a finish message without a matching start, for
        // example a job that started before the page appeared, does not leave it negative.
        if (_runningJobsCount > 0)
        {
            _runningJobsCount--;
        }

        // While other jobs are still running, the busy text from the latest started job stays
        // visible.
        if (_runningJobsCount > 0)
        {
            return;
        }

        // When the last job ends the text falls back to the plain running or stopped state of the
        // service.
        MainThread.BeginInvokeOnMainThread(UpdateJobServiceStateUI);
    }
}
