/*
 * Forwards show and hide requests to whichever loading component has been assigned; with none
 * assigned, the calls do nothing and the async versions return a completed task.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

namespace Artemis.Services;


public class ShowLoadingService
{
    public IShowLoadingComponent LoadingComponent { get; set; }

    public void ShowLoading()
        => LoadingComponent?.ShowLoading();

    public void HideLoading()
        => LoadingComponent?.HideLoading();
        
    public Task ShowLoadingAsync()
    => LoadingComponent?.ShowLoadingAsync() ?? Task.CompletedTask;

    public Task HideLoadingAsync()
        => LoadingComponent?.HideLoadingAsync() ?? Task.CompletedTask;

}
