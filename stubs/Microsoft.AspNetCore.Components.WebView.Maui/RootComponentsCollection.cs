// Stand-in for Microsoft.AspNetCore.Components.WebView.Maui: the root components of a BlazorWebView.
using System.Collections.ObjectModel;

namespace Microsoft.AspNetCore.Components.WebView.Maui;

public class RootComponentsCollection : ObservableCollection<RootComponent>
{
}
