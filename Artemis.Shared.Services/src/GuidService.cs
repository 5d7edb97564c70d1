/*
 * Creates time-ordered version 7 GUIDs and tests or parses GUID text, returning Guid.Empty when
 * parsing fails.
 */
using System;
using System.Text.RegularExpressions;

namespace Artemis.Shared.Services;

public abstract class GuidService
{

    #region public

    public static Guid NewGuid() => Guid.CreateVersion7();

    public static string NewGuidToString() => NewGuid().ToString();

    public static bool IsGuid(string value) => m_guid.Match(value).Success;

    public static Guid ParseGuid(string idStr) => Guid.TryParse(idStr, out var guid) ? guid : Guid.Empty;

    #endregion

    #region private

    /// <summary>
    /// Matches the hyphenated 8-4-4-4-12 hex form anywhere in the input, ignoring case, so text
    /// that merely contains a GUID also passes.
    /// </summary>
    private static readonly Regex m_guid = new Regex(@"\b[A-F0-9]{8}(?:-[A-F0-9]{4}){3}-[A-F0-9]{12}\b", RegexOptions.Compiled | RegexOptions.IgnoreCase);

    #endregion

}
