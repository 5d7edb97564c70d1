/*
 * Holds per-tenant settings: identity, type, subdomain, the last user's guid and login, PIN login
 * permission and venue kind.
 */
using System;

namespace Artemis.Services
{
    public class TenantProfile
    {
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public string TenantId { get; set; } = string.Empty;
        public string? DisplayName { get; set; }

        public TenantType Type { get; set; }
        public string? Subdomain { get; set; }
        public string LastUserGuid { get; set; }
        public string? LastUserLogin { get; set; }
        public bool AllowPinLogin { get; set; } // kiosk tenant pro personál (PIN)

        public TenantVenueKind? VenueKind { get; set; }
    }

}
