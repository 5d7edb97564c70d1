namespace Artemis.App.Helpers;

/// <summary>
/// {TextString Key}: the text under Key in the app's resources, following the language like
/// {Translate Key}; a key with no text shows as itself.
/// </summary>
[ContentProperty(nameof(Key))]
[Microsoft.Maui.Controls.Xaml.AcceptEmptyServiceProvider]
public class TextStringExtension : TranslateExtension
{
}
