using Artemis.Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;

namespace Artemis.Tests;

public class LocalizationTests
{
    [Fact]
    public void TillScreenTextsComeFromTheEmbeddedResources()
    {
        using var provider = new ServiceCollection().AddLogging().AddLocalization().BuildServiceProvider();
        var loc = provider.GetRequiredService<IStringLocalizer<ArtemisLang>>();

        Assert.Equal("Váha", loc["POSSaleKeyboardScale"].Value);
        Assert.False(loc["POSSaleKeyboardScale"].ResourceNotFound);
        Assert.Equal(loc["POSSaleCloseSearchPersons"].Value, ArtemisLang.POSSaleCloseSearchPersons);
        Assert.True(loc["NoSuchKeyAnywhere"].ResourceNotFound);
    }
}
