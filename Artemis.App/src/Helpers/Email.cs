/*
 * Opens the platform email composer through MAUI. It takes either separate subject, body and
 * recipient values, or a mailto-style string parsed into those values. Both methods return false
 * instead of throwing, and true means only that ComposeAsync completed without an exception.
 */
using Microsoft.Maui.ApplicationModel.Communication;

namespace Artemis.App.Helpers;

public class Email
{
    public static async Task<bool> SendEmail(string subject, string body, List<string> recipients)
    {
        try
        {
            var message = new EmailMessage
            {
                Subject = subject,
                Body = body,
                To = recipients
            };
            await Microsoft.Maui.ApplicationModel.Communication.Email.ComposeAsync(message);
            return true;
        }
        catch (FeatureNotSupportedException)
        {
            // Email is not supported on this device
            return false;
        }
        catch (Exception ex)
        {
            // Some other exception occurred
            return false;
        }
    }

    public static async Task<bool> SendEmail(string uri)
    {
        try
        {
            // The query part after '?' is optional. A leading mailto: prefix is removed from the
            // address.
            var q = uri.IndexOf('?');
            // For example, "mailto:X?subject=Hi%20there&body=x" gives recipient X, subject "Hi
            // there" and body "x".
            var adr = q < 0 ? uri : uri.Substring(0, q);
            if (adr.StartsWith("mailto:", StringComparison.OrdinalIgnoreCase))
                adr = adr.Substring(7);
            // Parameter names match case-sensitively; unknown names are ignored, and a repeated
            // name keeps its last value.
            var uriParams = q < 0 ? new string[0] : uri.Substring(q + 1).Split('&');
            var subject = "";
            var body = "";
            foreach (var ups in uriParams)
            {
                if (ups.StartsWith("subject="))
                    subject = System.Net.WebUtility.UrlDecode(ups.Substring(8));
                if (ups.StartsWith("body="))
                    body = System.Net.WebUtility.UrlDecode(ups.Substring(5));
            }
            // The address part becomes the single recipient, passed on even when it is empty.
            return await SendEmail(subject, body, new List<string> { adr });
        }
        catch (Exception ex)
        {
            return false;
        }

    }
}
