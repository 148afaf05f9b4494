/*
 * Marked SingletonService, this class resolves an ICampaignsService client through the
 * DiscoverableService base. It uses the same "CYVITIX.Campaigns" name as the call events locators,
 * so all three target one discovery entry.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using ServiceRegister;
using CYVITIX.Service.Base.Services.Discovery;

namespace CYVITIX.Campaigns.Contract.Services;

[SingletonService]
public class DiscoverableCampaignsService : DiscoverableService<ICampaignsService>
{
    /// <summary>
    /// Static and shared, and read only for its constant ServiceName.
    /// </summary>
    private static readonly CampaignsContract Contract = new ();
    public override string ServiceName => Contract.ServiceName;
    /// <summary>
    /// Passes the provider and configuration straight to the base class and adds no setup of its
    /// own.
    /// </summary>
    public DiscoverableCampaignsService(IServiceProvider services, IConfiguration configuration) : base(services, configuration)
    {
    }

    public override Task<ICampaignsService> GetServiceAsync(CancellationToken cancellationToken = default)
    {
        // Calls the base overload that takes a name, passing the contract's service name.
        return GetServiceAsync(ServiceName, cancellationToken);
    }
}
