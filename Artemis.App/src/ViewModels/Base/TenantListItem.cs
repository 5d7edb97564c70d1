/*
 * Pairs a tenant profile with the title and subtitle shown for it, and the subtitle is always the
 * tenant id.
 */
namespace Artemis.App.ViewModels.Base;

public class TenantListItem
{
    public Artemis.Services.TenantProfile Profile { get; }
    public string Title { get; }
    public string Subtitle { get; }

    public TenantListItem(Artemis.Services.TenantProfile profile)
    {
        Profile = profile;
        // The title falls back from display name to subdomain to tenant id, treating null and
        // empty as missing at each step.
        Title = !string.IsNullOrEmpty(profile.DisplayName)
            ? profile.DisplayName
            : !string.IsNullOrEmpty(profile.Subdomain) ? profile.Subdomain : profile.TenantId;
        Subtitle = profile.TenantId;
    }
}
