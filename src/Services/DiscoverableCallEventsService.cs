/*
 * Marked SingletonService, this class resolves an ICallEventsService client through the
 * DiscoverableService base. Lookup is keyed by the Campaigns contract's service name, not by
 * anything specific to call events.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using ServiceRegister;
using CYVITIX.Service.Base.Services.Discovery;

namespace CYVITIX.Campaigns.Contract.Services;

[SingletonService]
public class DiscoverableCallEventsService(IServiceProvider services, IConfiguration configuration) : DiscoverableService<ICallEventsService>(services, configuration)
{
    /// <summary>
    /// One static instance shared by all instances; only its ServiceName, "CYVITIX.Campaigns", is
    /// read.
    /// </summary>
    private static readonly CampaignsContract _contract = new();
    public override string ServiceName => _contract.ServiceName;

    public override Task<ICallEventsService> GetServiceAsync(CancellationToken cancellationToken = default)
    {
        // Forwards to the base overload that takes a name, passing the contract name.
        return GetServiceAsync(ServiceName, cancellationToken);
    }
}
