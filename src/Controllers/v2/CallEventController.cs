using Asp.Versioning;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYVITIX.Campaigns.Contract.Models.CallEventDataModel;
using CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;
using CYVITIX.Campaigns.Contract.Services;
using CYVITIX.Service.Base.Controllers;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Service.Base.Services.Context;
using CYVITIX.Service.Base.Services.Discovery;

namespace CYVITIX.Campaigns.Contract.Controllers.v2;

/// <summary>
/// Every action here requires an authenticated caller, and the route is fixed to the v2 path
/// whatever version is requested.
/// </summary>
[Produces("application/json")]
[ApiVersion("2.0")]
[Route("api/v2/callevents")]
[Authorize]
public class CallEventController : ApiController
{
    /// <summary>
    /// The service is found through discovery on each request rather than injected directly, so it
    /// can be missing at call time.
    /// </summary>
    private readonly IDiscoverableService<ICallEventsV2Service> _callEventsServiceDiscovery;
    private readonly IRequestData _requestData;

    public CallEventController(
        IDiscoverableService<ICallEventsV2Service> callEventsServiceDiscovery,
        ILogger<CallEventController> logger,
        IRequestData requestData)
        : base(logger)
    {
        _callEventsServiceDiscovery = callEventsServiceDiscovery;
        _requestData = requestData;
    }

    /// <summary>
    /// Get a paginated list of call events
    /// </summary>
    /// <param name="userId">The id of the user</param>
    /// <param name="contactId">The id of the campaign contact for which need to filter call event</param>
    /// <param name="scheduledType">The value to indicate the filtering of call event as schedule or on demand</param>
    /// <param name="startTime">The time to indicate the start time for filtering call event</param>
    /// <param name="endTime">The time to indicate the end time for filtering call event</param>
    /// <param name="status">The query on status for the call event</param>
    /// <param name="skip">The number of results to skip</param>
    /// <param name="top">The number of items to take</param>
    /// <param name="order">The order to use while applying the cursor paging (Available: asc|desc)</param>
    /// <param name="orderBy">field for orderBy</param>
    /// <param name="cancellationToken">The cancellation token of the request</param>
    /// <response code="200">CallEvents is retrieved successfully</response>
    /// <response code="404">CallEvents is not retrieved</response>
    /// <response code="400">Bad request</response>
    [HttpGet]
    [ProducesResponseType(typeof(GetCallEventsV2Response), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(GetCallEventsV2Response), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(GetCallEventsV2Response), StatusCodes.Status400BadRequest)]
    public async Task<IActionResult> GetCallEventsAsync(
        [FromQuery] string[] userId,
        [FromQuery] string contactId,
        [FromQuery] string scheduledType,
        [FromQuery] DateTime? startTime,
        [FromQuery] DateTime? endTime,
        [FromQuery] string status,
        [FromQuery] string order = "ASC",
        [FromQuery] int? skip = 0,
        [FromQuery] int? top = 25,
        [FromQuery] string orderBy = "scheduledTime",
        CancellationToken cancellationToken = default)
    {
        // Resolved per call, so a service that goes away between requests is caught here instead
        // of failing later.
        var callEventsService = await _callEventsServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);
        // A null service means discovery found no instance; the query must not be sent.
        if (callEventsService is null)
        {
            // The interface name goes into the response so the caller can tell which dependency
            // was unavailable.
            return FormatResponse(new ServiceNotAvaliableResponse(nameof(ICallEventsV2Service)), nameof(GetCallEventsAsync));
        }

        // Cancellation reaches the service only through this call context, because the service
        // method takes no separate token.
        var callContext = ConfigureCallContext(_requestData, cancellationToken);

        // Values are forwarded unchanged. Defaults come from the parameters: skip 0, top 25, order
        // "ASC", orderBy "scheduledTime". userId binds from repeated keys, e.g. ?userId=a&userId=b
        // gives two ids.
        var request = new GetCallEventsV2Query
        {
            UserIds = userId,
            ContactId = contactId,
            ScheduledType = scheduledType,
            StartTime = startTime,
            EndTime = endTime,
            Status = status,
            Skip = skip,
            Top = top,
            Order = order,
            OrderBy = orderBy
        };

        var result = await callEventsService.GetCallEventsAsync(request, callContext).ConfigureAwait(false);
        return FormatPagedListResponse(result, nameof(GetCallEventsAsync));
    }
}
