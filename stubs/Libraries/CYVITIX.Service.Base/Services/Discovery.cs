// Stand-in for the outside library CYVITIX.Service.Base: finds a gRPC service by its name in the
// configuration (Services:{name}) and hands out a code-first client for it; null when none is configured.
using Grpc.Net.Client;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using ProtoBuf.Grpc.Client;

namespace CYVITIX.Service.Base.Services.Discovery;

public interface IDiscoverableService<T>
{
    Task<T> GetServiceAsync(CancellationToken cancellationToken = default);
}

public abstract class DiscoverableService<T>(IServiceProvider services, IConfiguration configuration) : IDiscoverableService<T>
    where T : class
{
    private readonly Lock _lock = new();
    private T _client;

    public abstract string ServiceName { get; }

    public abstract Task<T> GetServiceAsync(CancellationToken cancellationToken = default);

    protected Task<T> GetServiceAsync(string serviceName, CancellationToken cancellationToken)
    {
        var address = configuration[$"Services:{serviceName}"];
        if (string.IsNullOrEmpty(address))
        {
            return Task.FromResult<T>(null);
        }

        lock (_lock)
        {
            _client ??= GrpcChannel.ForAddress(address, new GrpcChannelOptions { LoggerFactory = services.GetService<ILoggerFactory>() })
                                   .CreateGrpcService<T>();
            return Task.FromResult(_client);
        }
    }
}
