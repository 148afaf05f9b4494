// Stand-in for the outside library CYVITIX.Service.Base: who calls, read from the signed-in user's claims.
using System.Security.Claims;
using Microsoft.AspNetCore.Http;

namespace CYVITIX.Service.Base.Services.Context;

public interface IRequestData
{
    string UserId { get; }

    string TenantCode { get; }
}

public class RequestData(IHttpContextAccessor httpContextAccessor) : IRequestData
{
    public const string TenantCodeClaim = "tenant_code";

    /// <summary>Request headers of a gRPC call that carry the caller.</summary>
    public const string UserIdHeader = "x-user-id";
    public const string TenantCodeHeader = "x-tenant-code";

    public string UserId => httpContextAccessor.HttpContext?.User.FindFirstValue(ClaimTypes.NameIdentifier);

    public string TenantCode => httpContextAccessor.HttpContext?.User.FindFirstValue(TenantCodeClaim);
}
