// Stand-in for the outside library CYVITIX.Service.Base: the base of the gateway's REST controllers.
// It passes the caller on to the gRPC call and turns gRPC responses into HTTP answers.
using Grpc.Core;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using ProtoBuf.Grpc;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Service.Base.Services.Context;

namespace CYVITIX.Service.Base.Controllers;

/// <remarks>ASP.NET Core uses this route only for controllers that declare none of their own.</remarks>
[Route("api/v1/[controller]")]
public abstract class ApiController(ILogger logger) : ControllerBase
{
    protected CallContext ConfigureCallContext(IRequestData requestData, CancellationToken cancellationToken)
    {
        var headers = new Metadata();
        if (!string.IsNullOrEmpty(requestData.UserId))
        {
            headers.Add(RequestData.UserIdHeader, requestData.UserId);
        }

        if (!string.IsNullOrEmpty(requestData.TenantCode))
        {
            headers.Add(RequestData.TenantCodeHeader, requestData.TenantCode);
        }

        return new CallContext(new CallOptions(headers, cancellationToken: cancellationToken));
    }

    protected IActionResult FormatResponse(GrpcResponse response, string operation) =>
        response.Error is null ? Ok(response) : Failed(response.Error, operation);

    protected IActionResult FormatResponse(GrpcError error) => StatusCode(error.Code, error);

    protected IActionResult FormatDataResponse<T>(GrpcDataResponse<T> response, string operation) =>
        response.Error is null ? Ok(new ObjectResponse<T>(response.Data)) : Failed(response.Error, operation);

    protected IActionResult FormatListResponse<T>(GrpcListResponse<T> response, string operation) =>
        response.Error is null ? Ok(new ListResponse<T>(response.Data)) : Failed(response.Error, operation);

    protected IActionResult FormatPagedListResponse<T>(GrpcPagedListResponse<T> response, string operation) =>
        response.Error is null ? Ok(new ListResponse<T>(response.Data, response.Pagination)) : Failed(response.Error, operation);

    private IActionResult Failed(GrpcError error, string operation)
    {
        logger.LogWarning("{Operation} answered {Code}: {Message}", operation, error.Code, error.Message);
        return FormatResponse(error);
    }
}
