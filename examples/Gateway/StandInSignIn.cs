// Stand-in for the sign-in service: signs a caller in from the X-User-Id header (required) and
// the X-Tenant-Code header, with no check of who they are. Without X-User-Id the caller gets 401.
using System.Security.Claims;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Options;
using CYVITIX.Service.Base.Services.Context;

namespace Gateway;

public class StandInSignIn(IOptionsMonitor<AuthenticationSchemeOptions> options, ILoggerFactory logger, UrlEncoder encoder)
    : AuthenticationHandler<AuthenticationSchemeOptions>(options, logger, encoder)
{
    public const string SchemeName = "StandIn";

    protected override Task<AuthenticateResult> HandleAuthenticateAsync()
    {
        var userId = Request.Headers["X-User-Id"].ToString();
        if (string.IsNullOrEmpty(userId))
        {
            return Task.FromResult(AuthenticateResult.NoResult());
        }

        var claims = new List<Claim> { new(ClaimTypes.NameIdentifier, userId) };
        var tenantCode = Request.Headers["X-Tenant-Code"].ToString();
        if (!string.IsNullOrEmpty(tenantCode))
        {
            claims.Add(new Claim(RequestData.TenantCodeClaim, tenantCode));
        }

        var principal = new ClaimsPrincipal(new ClaimsIdentity(claims, SchemeName));
        return Task.FromResult(AuthenticateResult.Success(new AuthenticationTicket(principal, SchemeName)));
    }
}
