/*
 * Supplies Blazor authentication state from the person service. The state starts from the
 * service's current user and is replaced, with subscribers notified, whenever the service raises
 * UserChanged.
 */
using Microsoft.AspNetCore.Components.Authorization;
using System.Security.Claims;

namespace Artemis.Identity
{
  public class ArtemisAuthenticationStateProvider : AuthenticationStateProvider
  {
    private AuthenticationState authenticationState;
    private readonly ClaimsPrincipal _anonymous = new ClaimsPrincipal(new ClaimsIdentity());
    private IPersonService _service;

    public ArtemisAuthenticationStateProvider(IPersonService service)
    {
      authenticationState = new AuthenticationState(service.CurrentUser);
      _service = service;
      service.UserChanged += (newUser) => 
      {
        authenticationState = new AuthenticationState(newUser);
        NotifyAuthenticationStateChanged(Task.FromResult(authenticationState));
      };
    }

    /// <summary>
    /// Returns the cached state and does not query the service, so it reflects the last UserChanged
    /// event or the constructor's snapshot.
    /// </summary>
    public override Task<AuthenticationState> GetAuthenticationStateAsync()
    {
      return Task.FromResult(authenticationState);
    }
  }
}
