/*
 * Unpacks an integer into major, minor and build, e.g. 1020345 gives 10.20.345, and formats
 * versions zero-padded.
 */
using System;

namespace Artemis.Shared.Services;

public static class VersionHelper
{
    public static Version ParseVersion(int raw)
    {
        int major = raw / 100000;
        int minor = (raw / 1000) % 100;
        int build = raw % 1000;
        return new Version(major, minor, build);
    }

    public static string FormatPadded(Version v) =>
        $"{v.Major}.{v.Minor:D2}.{v.Build:D3}";
}
