/*
 * Lets XAML bind text by resource key. Each use creates a binding to the Value of the key's shared
 * LocProxy, so the text refreshes when the language changes. Key is the content property, so the
 * key can be given positionally.
 */
using Artemis.App.Properties;
using Microsoft.Maui.ApplicationModel;

namespace Artemis.App.Helpers;

[ContentProperty(nameof(Key))]
[Microsoft.Maui.Controls.Xaml.AcceptEmptyServiceProvider]
public class TranslateExtension : 
    Microsoft.Maui.Controls.Xaml.IMarkupExtension<Microsoft.Maui.Controls.BindingBase>
{
    public string Key { get; set; } = string.Empty;

    public Microsoft.Maui.Controls.BindingBase ProvideValue(IServiceProvider serviceProvider) =>
        new Microsoft.Maui.Controls.Binding(
            path: "Value",
            mode: Microsoft.Maui.Controls.BindingMode.Default,
            source: LocProxy.For(Key));   // один общий объект в кэше

    // compatibility with old IMarkupExtension signature (used internally by MAUI converter)
    object Microsoft.Maui.Controls.Xaml.IMarkupExtension.ProvideValue(IServiceProvider sp) =>
        ProvideValue(sp);
}
