/*
 * Describes the Campaigns service for discovery, with a fixed name and settable key and URLs.
 */
using System.Reflection;
using CYVITIX.Service.Base.Models.Discovery;

namespace CYVITIX.Campaigns.Contract;

public class CampaignsContract : IServiceContract
{
    public string ServiceName => "CYVITIX.Campaigns";

    /// <summary>
    /// Read once per instance from the assembly; a null version interpolates to an empty string.
    /// </summary>
    public string ServiceVersion { get; } = $"{typeof(CampaignsContract).Assembly.GetName().Version}";

    public string SecurityKey { get; set; } = string.Empty;

    public string ServiceUrl { get; set; } = "https://localhost:5064";

    public string GatewayUrl { get; set; } = "https://localhost:5000";
}
