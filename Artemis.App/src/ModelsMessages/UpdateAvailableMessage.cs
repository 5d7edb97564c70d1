/*
 * Messenger message whose value is the version text, with the parsed version and two URLs carried
 * alongside.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using System;

namespace Artemis.App.ModelsMessages;

/// <summary>
/// Sprava o dostupnosti novsej verzie aplikacie.
/// </summary>
public class UpdateAvailableMessage : ValueChangedMessage<string>
{
	/// <summary>
	/// A null version or URL throws ArgumentNullException, while the version text itself is not
	/// checked.
	/// </summary>
	public UpdateAvailableMessage(string versionStr, Version version, string pageUrl, string downloadUrl) : base(versionStr)
	{
		Version = version ?? throw new ArgumentNullException(nameof(version));
		PageUrl = pageUrl ?? throw new ArgumentNullException(nameof(pageUrl));
		DownloadUrl = downloadUrl ?? throw new ArgumentNullException(nameof(downloadUrl));
	}

	public Version Version { get; }
	public string PageUrl { get; }
	public string DownloadUrl { get; }
}
