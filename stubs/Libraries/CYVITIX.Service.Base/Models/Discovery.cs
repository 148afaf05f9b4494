// Stand-in for the outside library CYVITIX.Service.Base: what a service contract tells about its service.
namespace CYVITIX.Service.Base.Models.Discovery;

public interface IServiceContract
{
    string ServiceName { get; }

    string ServiceVersion { get; }

    string SecurityKey { get; set; }

    string ServiceUrl { get; set; }

    string GatewayUrl { get; set; }
}
