/*
 * Extends ClaimsPrincipal with an attached application user; Anonym builds a fresh principal, with
 * no identity and no user, on every access.
 */
using Artemis.Bussiness.Data;
using Tools.Security;
using System.Security.Claims;
using System.Security.Principal;

namespace Artemis.Identity
{
  public class ArtClaimsPrincipal : ClaimsPrincipal
  {
    public static ArtClaimsPrincipal Anonym => new ArtClaimsPrincipal();
    public ArtClaimsPrincipal()
    {

    }

    public ArtClaimsPrincipal(ArtUser user, IIdentity identity) : base(identity)
    {
      User = user;
    }

    public ArtUser User { get; set; }
  }
}
