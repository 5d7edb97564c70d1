/*
 * Checks that a packed schema number unpacks to 1.2.3 and prints padded as 1.02.003.
 */
using Artemis.Shared.Services;

namespace Artemis.Tests;

public class VersionHelperTests
{
    [Fact]
    public void SchemaVersionUnpacksAndPrintsPadded()
    {
        var version = VersionHelper.ParseVersion(102003);

        Assert.Equal(new Version(1, 2, 3), version);
        Assert.Equal("1.02.003", VersionHelper.FormatPadded(version));
    }
}
