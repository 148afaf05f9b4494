using System.ServiceModel;
using ProtoBuf.Grpc;
using CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

namespace CYVITIX.Campaigns.Contract.Services;

/// <summary>
/// Each OperationContract method becomes a remote operation named after the method, so renaming one
/// or changing its signature breaks existing clients. The default CallContext lets callers omit it.
/// </summary>
[ServiceContract]
public interface ICallEventsService
{
    /// <summary>
    /// This is the non-V2 listing, with its own query and response types, separate from
    /// ICallEventsV2Service.GetCallEventsAsync.
    /// </summary>
    [OperationContract]
    Task<GetCallEventsResponse> GetCallEvents(GetCallEventsQuery request,
        CallContext context = default);

    /// <summary>
    /// Get next call for the user
    /// </summary>
    /// <param name="request">The request <see cref="NextCallFeatureQuery"></see> with filter query parameters</param>
    /// <param name="context">The <see cref="CallContext"></see> for the request.</param>
    /// <returns>The <see cref="NextCallResponse"></see> for the request.</returns>
    [OperationContract]
    Task<NextCallResponse> GetNextCall(NextCallFeatureQuery request,
        CallContext context = default);

    /// <summary>
    ///     Gets a call event object by Id.
    /// </summary>
    /// <param name="request">The request <see cref="GetCallEventByIdQuery"></see> with query parameters</param>
    /// <param name="context">The <see cref="CallContext"></see> for the request.</param>
    /// <returns>The <see cref="GetCallEventByIdResponse"></see> for the request.</returns>
    [OperationContract]
    Task<GetCallEventByIdResponse> GetCallEventById(GetCallEventByIdQuery request,
        CallContext context = default);

    /// <summary>
    ///     Create a call event object.
    /// </summary>
    /// <param name="request">The request <seealso cref="CreateCallEventRequest"></seealso>.</param>
    /// <param name="context">The <see cref="CallContext"></see> for the request.</param>
    /// <returns>The <see cref="CreateCallEventResponse"></see> for the request.</returns>
    [OperationContract]
    Task<CreateCallEventResponse> CreateCallEvent(CreateCallEventRequest request,
        CallContext context = default);

    /// <summary>
    ///     Create a call action event object
    /// </summary>
    /// <param name="request">The request <seealso cref="AddCallActionRequest"></seealso>.</param>
    /// <param name="context">The <see cref="CallContext"></see> for the request.</param>
    /// <returns>The <see cref="AddCallActionResponse"></see> for the request.</returns>
    [OperationContract]
    Task<AddCallActionResponse> CreateCallActionEvent(AddCallActionRequest request,
        CallContext context = default);

    /// <summary>
    ///     Create multiple call event objects at once
    /// </summary>
    /// <param name="request">The request <seealso cref="BulkCreateCallEventRequest"></seealso>.</param>
    /// <param name="context">The <see cref="CallContext"></see> for the request.</param>
    /// <returns>The <see cref="BulkCreateCallEventResponse"></see> for the request.</returns>
    [OperationContract]
    Task<BulkCreateCallEventResponse> CreateBulkCallEvents(BulkCreateCallEventRequest request,
        CallContext context = default);

    /// <summary>
    ///     Update an call event 
    /// </summary>
    /// <param name="request">The request <seealso cref="UpdateCallEventsRequest"></seealso>.</param>
    /// <param name="context">The <see cref="CallContext"></see> for the request.</param>
    /// <returns>The <see cref="UpdateCallEventsResponse"></see> for the request.</returns>
    [OperationContract]
    Task<UpdateCallEventsResponse> UpdateCallEvents(UpdateCallEventsRequest request,
        CallContext context = default);

    /// <summary>
    /// This updates a single event with UpdateCallEventRequest. UpdateCallEvents above takes the
    /// plural request type.
    /// </summary>
    [OperationContract]
    Task<UpdateCallEventResponse> UpdateCallEvent(UpdateCallEventRequest request,
        CallContext context = default);

    /// <summary>
    /// This uses the same request and response types as DeleteCallEvents below, so only the
    /// operation name tells them apart.
    /// </summary>
    [OperationContract]
    Task<DeleteCallEventsResponse> DeleteCallEvent(DeleteCallEventsRequest request, CallContext context = default);

    /// <summary>
    /// This is the plural counterpart of DeleteCallEvent and shares its request and response types.
    /// </summary>
    [OperationContract]
    Task<DeleteCallEventsResponse> DeleteCallEvents(DeleteCallEventsRequest request, CallContext context = default);


}
