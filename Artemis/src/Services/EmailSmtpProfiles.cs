using Artemis.Shared.Data;

namespace Artemis.Services;

/// <summary>
/// The preset SMTP providers the company settings offer, each with the localisation key its texts
/// are read under ("CompanyEmailProfile" and the provider's name, plus "Hint" for its hint).
/// </summary>
public static class EmailSmtpProfiles
{
    public static EmailSmtpProfileInfo Get(int profile)
    {
        var value = Enum.IsDefined(typeof(EmailSmtpProfile), profile) ? (EmailSmtpProfile)profile : EmailSmtpProfile.Custom;
        return new EmailSmtpProfileInfo(value, $"CompanyEmailProfile{value}");
    }
}

public record EmailSmtpProfileInfo(EmailSmtpProfile Profile, string LocKey);
