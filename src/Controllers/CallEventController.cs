/*
 * Serves the authorized JSON API under api/v1/callevents, where call events can be listed,
 * fetched, created singly or in bulk, updated, deleted, and where the next call is read. Each
 * action resolves ICallEventsService through discovery on every request and returns a
 * service-not-available response when none is found. Otherwise it builds a call context from the
 * injected request data and the cancellation token, maps the bound input into a service request,
 * awaits the service and formats the result. GetCallEvents and UpdateCallEvents format with
 * FormatListResponse, and the rest use FormatDataResponse. Creating a single event can chain a
 * second service call that records a callback action against a call record, using the new event's
 * id.
 */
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
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Controllers
{
    /// <summary>
    /// The class-level Authorize applies to every action below, so each endpoint needs an
    /// authenticated caller. The route prefix and JSON output are shared by all actions.
    /// </summary>
    [Produces("application/json")]
    [Route("api/v1/callevents")]
    [Authorize]
    public class CallEventController : ApiController
    {
        /// <summary>
        /// Holds a discovery wrapper rather than the service itself, because the service is looked
        /// up per request and the lookup can yield null.
        /// </summary>
        private readonly IDiscoverableService<ICallEventsService> _callEventsServiceDiscovery;
        /// <summary>
        /// Supplies the per-request data that ConfigureCallContext turns into the context passed
        /// with every service call.
        /// </summary>
        private readonly IRequestData _requestData;

        /// <summary>
        /// The logger is not kept here and goes only to the ApiController base.
        /// </summary>
        public CallEventController(
            IDiscoverableService<ICallEventsService> callEventsServiceDiscovery,
            ILogger<CallEventController> logger,
            IRequestData requestData
            ) :
            base(logger)
        {
            _callEventsServiceDiscovery = callEventsServiceDiscovery;
            _requestData = requestData;
        }

        /// <summary>
        /// Lists call events filtered by query values. Arrays bind from repeated keys, so
        /// ?userId=a&amp;userId=b gives UserIds ["a","b"]. A missing showAll binds as false.
        /// startTime and endTime are passed on as raw strings with no parsing or validation here.
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(GetCallEventsResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetCallEventsResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(GetCallEventsResponse), StatusCodes.Status400BadRequest)]

        public async Task<IActionResult> GetCallEvents([FromQuery] string[] userId, [FromQuery] string[] listId, [FromQuery] bool showAll, [FromQuery] string scheduledType, [FromQuery] string startTime, [FromQuery] string endTime, CancellationToken cancellationToken = default
        )
        {
            // Resolving the service before building the context means no context work is done when
            // the service cannot be reached.
            var service = await _callEventsServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);
            if (service is null)
            {
                // The action name is passed so the formatted error identifies which endpoint
                // failed.
                return this.FormatResponse(new ServiceNotAvaliableResponse(nameof(ICallEventsService)), nameof(GetCallEvents));
            }

            var context = ConfigureCallContext(_requestData, cancellationToken);
            // ?.ToList() guards against a null array and copies each array into the list type the
            // query expects.
            var request = new GetCallEventsQuery
            {
                UserIds = userId?.ToList(),
                ListIds = listId?.ToList(),
                ShowAll = showAll,
                ScheduledType = scheduledType,
                StartTime = startTime,
                EndTime = endTime
            };

            var response = await service.GetCallEvents(request, context).ConfigureAwait(false);
            // Uses the list formatter because the service returns a collection rather than a
            // single item.
            return this.FormatListResponse(response, nameof(GetCallEvents));
        }

        /// <summary>
        /// The literal segment "call" outranks the {id} template in ASP.NET Core routing, so GET
        /// /api/v1/callevents/call reaches this action and not GetCallEventById with id "call".
        /// </summary>
        [HttpGet("call")]
        [ProducesResponseType(typeof(NextCallResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(NextCallResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(NextCallResponse), StatusCodes.Status400BadRequest)]
        public async Task<IActionResult> GetNextCall([FromQuery] NextCallFeatureQuery request, CancellationToken cancellationToken = default
        )
        {
            var service = await _callEventsServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);
            if (service is null)
            {
                return this.FormatResponse(new ServiceNotAvaliableResponse(nameof(ICallEventsService)), nameof(GetNextCall));
            }

            var context = ConfigureCallContext(_requestData, cancellationToken);
            
            // Unlike the other actions, the query-bound object is handed to the service as it is,
            // with no mapping step.
            var response = await service.GetNextCall(request, context).ConfigureAwait(false);
            return this.FormatDataResponse(response, nameof(GetNextCall));
        }


        /// <summary>
        /// The id comes from the route segment and is wrapped in a query object with no format
        /// check here.
        /// </summary>
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(GetCallEventByIdResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetCallEventByIdResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(GetCallEventByIdResponse), StatusCodes.Status400BadRequest)]
        public async Task<IActionResult> GetCallEventById(string id, CancellationToken cancellationToken = default
        )
        {
            var service = await _callEventsServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);
            if (service is null)
            {
                return this.FormatResponse(new ServiceNotAvaliableResponse(nameof(ICallEventsService)), nameof(GetCallEventById));
            }

            var context = ConfigureCallContext(_requestData, cancellationToken);

            var request = new GetCallEventByIdQuery
            {
                Id = id,
            };

            var response = await service.GetCallEventById(request, context).ConfigureAwait(false);
            return this.FormatDataResponse(response, nameof(GetCallEventById));
        }

        /// <summary>
        /// Creates one call event and, when the body names a call record, also records a callback
        /// action that points at the new event.
        /// </summary>
        [HttpPost]
        [ProducesResponseType(typeof(CreateCallEventResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CreateCallEventResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(CreateCallEventResponse), StatusCodes.Status400BadRequest)]
        public async Task<IActionResult> CreateCallEvent([FromBody] CreateCallEventRequest createCallEventRequest, CancellationToken cancellationToken = default
        )
        {
            // The null-body check throws before any service lookup instead of returning a
            // formatted response.
            if (createCallEventRequest == null)
            {
                throw new ArgumentNullException("CreateCallEventRequest", "Request body is null");
            }

            var callEventsService = await _callEventsServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);
            if (callEventsService is null)
            {
                return this.FormatResponse(new ServiceNotAvaliableResponse(nameof(ICallEventsService)), nameof(CreateCallEvent));
            }

            var context = ConfigureCallContext(_requestData, cancellationToken); 
            
            // Only the scheduling fields are copied into a fresh request. CallRecordId and
            // ActionId from the body are left out of it and are used only by the follow-up action
            // step below.
            var request = new CreateCallEventRequest
            {
                CallTime = createCallEventRequest.CallTime,
                CallTimeEnd = createCallEventRequest.CallTimeEnd,
                ContactId = createCallEventRequest.ContactId,
                CampaignId = createCallEventRequest.CampaignId,
                UserId = createCallEventRequest.UserId,
                ScheduleType = createCallEventRequest.ScheduleType,
                Note = createCallEventRequest.Note,
            };

            var response = await callEventsService.CreateCallEvent(request, context).ConfigureAwait(false);
            // A creation error ends the request here, so no callback action is attempted for an
            // event that was not created.
            if (response.Error != null)
            {
                return this.FormatDataResponse(response, nameof(CreateCallEvent));
            }
            
            // The follow-up runs only for a non-empty CallRecordId. For example, null or "" skips
            // it and returns the creation result alone.
            if (!string.IsNullOrEmpty(createCallEventRequest.CallRecordId))
            {
                // ReferenceId links the action to the event id the creation call just returned.
                // The action type is fixed as Callback.
                var updateCallAction = new AddCallActionRequest
                {
                    ActionId = createCallEventRequest.ActionId,
                    ReferenceId = response?.Data?.CallEventId,
                    ActionType = ActionType.Callback,
                    CallRecordId = createCallEventRequest.CallRecordId
                };

                var updateCallResponse = await callEventsService.CreateCallActionEvent(updateCallAction, context).ConfigureAwait(false);
                // When the action call fails, its response is returned in place of the creation
                // result. The call event from the first call has already been created at this
                // point, and nothing here reverses it.
                if (updateCallResponse.Error != null)
                {
                    return this.FormatDataResponse(updateCallResponse, nameof(CreateCallEvent));
                }
            }

            // On success the caller receives the creation response, not the action response.
            return this.FormatDataResponse(response, nameof(CreateCallEvent));
        }

        /// <summary>
        /// Passes a batch of call events to the service in one call, together with a start date,
        /// data source, day count and sync token that travel alongside the list.
        /// </summary>
        [HttpPost("bulk")]
        [ProducesResponseType(typeof(BulkCreateCallEventResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BulkCreateCallEventResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BulkCreateCallEventResponse), StatusCodes.Status400BadRequest)]
        public async Task<IActionResult> CreateBulkCallEvents([FromBody] BulkCreateCallEventRequest createCallEventRequest, CancellationToken cancellationToken = default
        )
        {
            var service = await _callEventsServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);
            if (service is null)
            {
                return this.FormatResponse(new ServiceNotAvaliableResponse(nameof(ICallEventsService)), nameof(CreateBulkCallEvents));
            }

            var context = ConfigureCallContext(_requestData, cancellationToken);

            // Rebuilds the request field by field from the body before sending it to the service.
            var request = new BulkCreateCallEventRequest
            {
                CallEvents = createCallEventRequest.CallEvents,
                StartDate = createCallEventRequest.StartDate,
                DataSource = createCallEventRequest.DataSource,
                DurationInDays = createCallEventRequest.DurationInDays,
                SyncToken = createCallEventRequest.SyncToken
            };

            var response = await service.CreateBulkCallEvents(request, context).ConfigureAwait(false);
            return this.FormatDataResponse(response, nameof(CreateBulkCallEvents));
        }

        /// <summary>
        /// Sends a single CallTime, CallTimeEnd and UserId together with a list of CallEventIds in
        /// one request, so one set of values goes with many ids.
        /// </summary>
        [HttpPut]
        [ProducesResponseType(typeof(UpdateCallEventsResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(UpdateCallEventsResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(UpdateCallEventsResponse), StatusCodes.Status400BadRequest)]
        public async Task<IActionResult> UpdateCallEvents([FromBody] UpdateCallEventsRequest updateCallEventRequest, CancellationToken cancellationToken = default
        )
        {
            var service = await _callEventsServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);
            if (service is null)
            {
                return this.FormatResponse(new ServiceNotAvaliableResponse(nameof(ICallEventsService)), nameof(UpdateCallEvents));
            }

            var context = ConfigureCallContext(_requestData, cancellationToken);

            var request = new UpdateCallEventsRequest
            {
                CallTime = updateCallEventRequest.CallTime,
                CallTimeEnd = updateCallEventRequest.CallTimeEnd,
                UserId = updateCallEventRequest.UserId,
                CallEventIds = updateCallEventRequest.CallEventIds
            };

            var response = await service.UpdateCallEvents(request, context).ConfigureAwait(false);
            // Formatted as a list, matching the collection result of a multi-id update.
            return this.FormatListResponse(response, nameof(UpdateCallEvents));
        }

        /// <summary>
        /// Updates one call event. CallEventId always comes from the route id and not from the
        /// body.
        /// </summary>
        [HttpPut("{id}")]
        [ProducesResponseType(typeof(UpdateCallEventResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(UpdateCallEventResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(UpdateCallEventResponse), StatusCodes.Status400BadRequest)]
        public async Task<IActionResult> UpdateCallEvent(string id, [FromBody] UpdateCallEventRequestCommand updateCallEventRequestCommand, CancellationToken cancellationToken = default
        )
        {
            var service = await _callEventsServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);
            if (service is null)
            {
                return this.FormatResponse(new ServiceNotAvaliableResponse(nameof(ICallEventsService)), nameof(UpdateCallEvent));
            }

            var context = ConfigureCallContext(_requestData, cancellationToken);

            // Note and CampaignId are carried on this single-event update and are absent from the
            // multi-id update above.
            var request = new UpdateCallEventRequest
            {
                Note = updateCallEventRequestCommand.Note,
                CallTime = updateCallEventRequestCommand.CallTime,
                CallTimeEnd = updateCallEventRequestCommand.CallTimeEnd,
                UserId = updateCallEventRequestCommand.UserId,
                CallEventId = id,
                CampaignId = updateCallEventRequestCommand.CampaignId
            };

            var response = await service.UpdateCallEvent(request, context).ConfigureAwait(false);
            return this.FormatDataResponse(response, nameof(UpdateCallEvent));
        }

        /// <summary>
        /// Deletes a single event by route id through the same service method as the multi-id
        /// delete.
        /// </summary>
        [HttpDelete("{id}")]
        [ProducesResponseType(typeof(AddCallActionResponse<bool>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(AddCallActionResponse<bool>), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(AddCallActionResponse<bool>), StatusCodes.Status400BadRequest)]
        public async Task<IActionResult> DeleteCallEvent(string id, CancellationToken cancellationToken = default
        )
        {
            var service = await _callEventsServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);
            if (service is null)
            {
                return this.FormatResponse(new ServiceNotAvaliableResponse(nameof(ICallEventsService)), nameof(DeleteCallEvent));
            }

            var context = ConfigureCallContext(_requestData, cancellationToken);

            // The collection expression wraps the id in a one-element list, so a single delete is
            // the batch delete with one entry.
            var request = new DeleteCallEventsRequest
            {
                CallEventIds = [id]
            };

            var response = await service.DeleteCallEvent(request, context).ConfigureAwait(false);
            return this.FormatDataResponse(response, nameof(DeleteCallEvent));
        }

        /// <summary>
        /// Deletes several events whose ids come from repeated query keys, such as
        /// ?ids=a&amp;ids=b, which gives ["a","b"].
        /// </summary>
        [HttpDelete]
        [ProducesResponseType(typeof(AddCallActionResponse<bool>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(AddCallActionResponse<bool>), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(AddCallActionResponse<bool>), StatusCodes.Status400BadRequest)]
        public async Task<IActionResult> DeleteCallEvents([FromQuery] List<string> ids, CancellationToken cancellationToken = default
        )
        {
            var service = await _callEventsServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);
            if (service is null)
            {
                return this.FormatResponse(new ServiceNotAvaliableResponse(nameof(ICallEventsService)), nameof(DeleteCallEvents));
            }

            var context = ConfigureCallContext(_requestData, cancellationToken);

            var request = new DeleteCallEventsRequest
            {
                CallEventIds = ids
            };

            // Uses the same DeleteCallEvent service method as the single-id endpoint. Only the
            // formatter's action name differs.
            var response = await service.DeleteCallEvent(request, context).ConfigureAwait(false);
            return this.FormatDataResponse(response, nameof(DeleteCallEvents));
        }
    }
}
