using ProtoBuf.Grpc;
using System.ServiceModel;
using CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

namespace CYVITIX.Campaigns.Contract.Services;

/// <summary>
/// This is the controller's only service dependency. The controller passes missing start and end
/// times through as null, leaving the day-boundary defaults described below to the implementation.
/// Cancellation travels inside the CallContext.
/// </summary>
[ServiceContract]
public interface ICallEventsV2Service
{
    /// <summary>
    /// Get a paginated list of call events
    /// </summary>
    /// <param name="request">The query request with filters and pagination properties. 
    /// <br/><see cref="GetCallEventsV2Query.UserIds" /> is Id of users associated with call event (comma separated for multiple users).
    /// <br/><see cref="GetCallEventsV2Query.ContactId" /> is Id of campaign contact for which need to filter call events.
    /// <br/><see cref="GetCallEventsV2Query.ScheduledType" /> is It specifies the filtering of call event as schedule or on demand.
    /// <br/><see cref="GetCallEventsV2Query.StartTime" /> is The value is set to time the start of day if not provided.
    /// <br/><see cref="GetCallEventsV2Query.EndTime" /> is The value is set to time the end of day if not provided.
    /// <br/><see cref="GetCallEventsV2Query.Skip" /> is The number of results to skip.
    /// <br/><see cref="GetCallEventsV2Query.Top" /> is The number of items to take.
    /// <br/><see cref="GetCallEventsV2Query.Order" /> is The order to use while applying the cursor paging (Available: asc|desc).
    /// <br/><see cref="GetCallEventsV2Query.OrderBy" /> is field for orderBy.
    /// </param>
    /// <param name="context">The <see cref="CallContext"/> for the request.</param>
    /// <returns>The <see cref="GetCallEventsV2Response" /> for the request.</returns>
    [OperationContract]
    Task<GetCallEventsV2Response> GetCallEventsAsync(GetCallEventsV2Query request, CallContext context = default);
}
