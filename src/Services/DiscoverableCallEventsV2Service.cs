/*
 * Marked SingletonService, this class resolves an ICallEventsV2Service client through the
 * DiscoverableService base. It looks the client up under the same "CYVITIX.Campaigns" name that
 * the version 1 call events locator uses.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using ServiceRegister;
using CYVITIX.Service.Base.Services.Discovery;

namespace CYVITIX.Campaigns.Contract.Services;

[SingletonService]
public class DiscoverableCallEventsV2Service(IServiceProvider services, IConfiguration configuration) : DiscoverableService<ICallEventsV2Service>(services, configuration)
{
    /// <summary>
    /// A static instance read only for its fixed service name.
    /// </summary>
    private static readonly CampaignsContract _contract = new();
    public override string ServiceName => _contract.ServiceName;

    public override Task<ICallEventsV2Service> GetServiceAsync(CancellationToken cancellationToken = default)
    {
        // Delegates to the base overload that takes a name, passing "CYVITIX.Campaigns".
        return GetServiceAsync(ServiceName, cancellationToken);
    }
}
