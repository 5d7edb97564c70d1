/*
 * Base page that takes its view model through the constructor and exposes it through a typed
 * BindingContext that hides the untyped one.
 */
using Microsoft.Maui.Controls;

namespace Artemis.App.Pages;

internal abstract class BaseContentPage<TViewModel> : ContentPage
    where TViewModel : BaseViewModel
{
    protected BaseContentPage(TViewModel viewModel)
    {
        base.BindingContext = viewModel;
    }

    protected new TViewModel BindingContext => (TViewModel)base.BindingContext;
}
