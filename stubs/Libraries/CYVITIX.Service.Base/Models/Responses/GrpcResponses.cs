// Stand-in for the outside library CYVITIX.Service.Base: the bases of the contract's gRPC responses.
// They carry no [DataContract]: each response declares its own members, in its own order.
using Microsoft.AspNetCore.Http;

namespace CYVITIX.Service.Base.Models.Responses;

public class GrpcResponse
{
    public virtual GrpcError Error { get; set; }
}

public class GrpcDataResponse<T> : GrpcResponse
{
    public virtual T Data { get; set; }
}

public class GrpcListResponse<T> : GrpcResponse
{
    public virtual T[] Data { get; set; }
}

public class GrpcPagedListResponse<T> : GrpcListResponse<T>
{
    public virtual PaginationData Pagination { get; set; }
}

/// <summary>
/// The answer when discovery finds no address for a service: 503.
/// </summary>
public class ServiceNotAvaliableResponse : GrpcResponse
{
    public ServiceNotAvaliableResponse(string serviceName)
    {
        Error = new GrpcError(StatusCodes.Status503ServiceUnavailable, $"{serviceName} is not available");
    }
}
