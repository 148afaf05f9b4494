// Stand-in for the Campaigns gRPC service (CYVITIX.Campaigns): call events, v1. Events are kept as the
// datastore's CallEvent and leave through the contract's own mapping extensions.
using ProtoBuf.Grpc;
using CYVITIX.Campaigns.Contract.Models;
using CYVITIX.Campaigns.Contract.Models.CallEventDataModel;
using CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;
using CYVITIX.Campaigns.Contract.Services;
using CYVITIX.Service.Datastore.Postgres.Enums;
using CallEvent = CYVITIX.Service.Datastore.Postgres.DomainModels.CallEvent;

namespace CampaignsService;

public class CallEventsGrpcService(Store store) : ICallEventsService
{
    public Task<GetCallEventsResponse> GetCallEvents(GetCallEventsQuery request, CallContext context = default)
    {
        if (!Times.TryParse(request.StartTime, out var start) || !Times.TryParse(request.EndTime, out var end))
        {
            return Task.FromResult(new GetCallEventsResponse(Errors.BadRequest("startTime and endTime must be times")));
        }

        var window = Times.Window(start, end);
        lock (store)
        {
            var listCampaigns = request.ListIds is { Count: > 0 }
                ? store.Campaigns.Where(c => c.CallListIds?.Intersect(request.ListIds).Any() == true).Select(c => c.Id).ToHashSet()
                : null;
            var callEvents = store.LiveCallEvents
                .Where(e => e.CallTime >= window.Start && e.CallTime <= window.End)
                .Where(e => request.ShowAll || request.UserIds is not { Count: > 0 } || request.UserIds.Contains(e.UserId))
                .Where(e => listCampaigns is null || listCampaigns.Contains(e.CampaignId))
                .Where(e => string.IsNullOrEmpty(request.ScheduledType) || e.ScheduleType.ToString().Equals(request.ScheduledType, StringComparison.OrdinalIgnoreCase))
                .OrderBy(e => e.CallTime)
                .Select(e => e.ToCallEventResponse(e.Contact, e.Contact?.Account))
                .OfType<CYVITIX.Campaigns.Contract.Models.CallEventDataModel.CallEvent>()
                .ToArray();
            return Task.FromResult(new GetCallEventsResponse(callEvents));
        }
    }

    public Task<NextCallResponse> GetNextCall(NextCallFeatureQuery request, CallContext context = default)
    {
        if (string.IsNullOrEmpty(request.UserId))
        {
            return Task.FromResult(new NextCallResponse(Errors.BadRequest("userId is required")));
        }

        lock (store)
        {
            var next = store.LiveCallEvents
                .Where(e => e.UserId == request.UserId && e.CallTime >= DateTime.UtcNow)
                .MinBy(e => e.CallTime);
            if (next is null)
            {
                return Task.FromResult(new NextCallResponse(Errors.NotFound("next call of user", request.UserId)));
            }

            return Task.FromResult(new NextCallResponse(new NextCallData
            {
                Account = next.Contact?.Account?.ToResponseModel(),
                Contact = next.Contact?.ToResponseModel(),
                Campaign = store.FindCampaign(next.CampaignId)?.ToResponseModel(),
                CallEventId = next.Id
            }));
        }
    }

    public Task<GetCallEventByIdResponse> GetCallEventById(GetCallEventByIdQuery request, CallContext context = default)
    {
        lock (store)
        {
            var callEvent = store.FindCallEvent(request.Id);
            return Task.FromResult(callEvent is null
                ? new GetCallEventByIdResponse(Errors.NotFound("call event", request.Id))
                : new GetCallEventByIdResponse(callEvent.ToCallEventDBModel()));
        }
    }

    public Task<CreateCallEventResponse> CreateCallEvent(CreateCallEventRequest request, CallContext context = default)
    {
        var caller = Caller.From(context);
        lock (store)
        {
            if (store.FindContact(request.ContactId) is null)
            {
                return Task.FromResult(new CreateCallEventResponse(Errors.NotFound("contact", request.ContactId)));
            }

            var callEvent = new CallEvent
            {
                Id = $"{Guid.NewGuid()}",
                TenantCode = caller.TenantCode,
                UserId = request.UserId,
                ContactId = request.ContactId,
                CampaignId = request.CampaignId,
                CallTime = request.CallTime.HasValue ? request.CallTime.ToUtcDateTime() : null,
                CallTimeEnd = request.CallTimeEnd.HasValue ? request.CallTimeEnd.ToUtcDateTime() : null,
                Note = request.Note,
                ScheduleType = request.ScheduleType ?? default,
                DataSource = DataSource.Manual,
                CreatedBy = caller.UserId,
                CreatedDate = DateTime.UtcNow,
                Outcomes = [],
                Interactions = []
            };
            store.CallEvents[callEvent.Id] = callEvent;
            return Task.FromResult(new CreateCallEventResponse(store.ToView(store.FindCallEvent(callEvent.Id))));
        }
    }

    public Task<AddCallActionResponse> CreateCallActionEvent(AddCallActionRequest request, CallContext context = default)
    {
        lock (store)
        {
            var callRecord = store.CallRecords.Find(record => record.Id == request.CallRecordId);
            if (callRecord is null)
            {
                return Task.FromResult(new AddCallActionResponse(Errors.NotFound("call record", request.CallRecordId)));
            }

            var actionItem = new ActionItemDB
            {
                ActionType = $"{request.ActionType}",
                ReferenceId = request.ReferenceId ?? string.Empty,
                RemoteId = request.RemoteId ?? string.Empty
            };
            if (!string.IsNullOrEmpty(request.ActionId))
            {
                actionItem.ActionId = request.ActionId;
            }

            callRecord.ActionItems.Add(actionItem);
            return Task.FromResult(new AddCallActionResponse(callRecord));
        }
    }

    public Task<BulkCreateCallEventResponse> CreateBulkCallEvents(BulkCreateCallEventRequest request, CallContext context = default)
    {
        var caller = Caller.From(context);
        var windowEnd = request.StartDate.AddDays(request.DurationInDays);
        var callEvents = (request.CallEvents ?? []).ToCallEventListModel()
            .Where(e => request.DurationInDays <= 0 || (e.CallTime >= request.StartDate && e.CallTime < windowEnd))
            .ToList();
        lock (store)
        {
            foreach (var callEvent in callEvents)
            {
                callEvent.DataSource = request.DataSource ?? callEvent.DataSource;
                callEvent.TenantCode = caller.TenantCode;
                callEvent.CreatedBy = caller.UserId;
                callEvent.CreatedDate = DateTime.UtcNow;
                store.CallEvents[callEvent.Id] = callEvent;
            }
        }

        return Task.FromResult(new BulkCreateCallEventResponse($"{callEvents.Count}"));
    }

    public Task<UpdateCallEventsResponse> UpdateCallEvents(UpdateCallEventsRequest request, CallContext context = default)
    {
        if (!Times.TryParse(request.CallTime, out var callTime) || !Times.TryParse(request.CallTimeEnd, out var callTimeEnd))
        {
            return Task.FromResult(new UpdateCallEventsResponse(Errors.BadRequest("callTime and callTimeEnd must be times")));
        }

        lock (store)
        {
            var ids = request.CallEventIds ?? [];
            var missing = ids.FirstOrDefault(id => store.FindCallEvent(id) is null);
            if (missing is not null)
            {
                return Task.FromResult(new UpdateCallEventsResponse(Errors.NotFound("call event", missing)));
            }

            var caller = Caller.From(context);
            var callEvents = ids.Select(store.FindCallEvent).ToList();
            foreach (var callEvent in callEvents)
            {
                Update(callEvent, request.UserId, callTime, callTimeEnd, caller);
            }

            return Task.FromResult(new UpdateCallEventsResponse(callEvents.ToCallEventListModel().ToArray()));
        }
    }

    public Task<UpdateCallEventResponse> UpdateCallEvent(UpdateCallEventRequest request, CallContext context = default)
    {
        if (!Times.TryParse(request.CallTime, out var callTime) || !Times.TryParse(request.CallTimeEnd, out var callTimeEnd))
        {
            return Task.FromResult(new UpdateCallEventResponse(Errors.BadRequest("callTime and callTimeEnd must be times")));
        }

        lock (store)
        {
            var callEvent = store.FindCallEvent(request.CallEventId);
            if (callEvent is null)
            {
                return Task.FromResult(new UpdateCallEventResponse(Errors.NotFound("call event", request.CallEventId)));
            }

            Update(callEvent, request.UserId, callTime, callTimeEnd, Caller.From(context));
            callEvent.Note = request.Note ?? callEvent.Note;
            callEvent.CampaignId = request.CampaignId ?? callEvent.CampaignId;
            return Task.FromResult(new UpdateCallEventResponse(store.ToView(store.FindCallEvent(callEvent.Id))));
        }
    }

    public Task<DeleteCallEventsResponse> DeleteCallEvent(DeleteCallEventsRequest request, CallContext context = default)
    {
        lock (store)
        {
            var ids = request.CallEventIds ?? [];
            var missing = ids.FirstOrDefault(id => store.FindCallEvent(id) is null);
            if (missing is not null)
            {
                return Task.FromResult(new DeleteCallEventsResponse(Errors.NotFound("call event", missing)));
            }

            foreach (var callEvent in ids.Select(store.FindCallEvent))
            {
                callEvent.IsDeleted = true;
                callEvent.DeletedDateTime = DateTime.UtcNow;
            }

            return Task.FromResult(new DeleteCallEventsResponse(true));
        }
    }

    public Task<DeleteCallEventsResponse> DeleteCallEvents(DeleteCallEventsRequest request, CallContext context = default) =>
        DeleteCallEvent(request, context);

    /// <summary>What both updates change: the user, the times given, and who changed it when.</summary>
    private static void Update(CallEvent callEvent, string userId, DateTime? callTime, DateTime? callTimeEnd, Caller caller)
    {
        callEvent.UserId = string.IsNullOrEmpty(userId) ? callEvent.UserId : userId;
        callEvent.CallTime = callTime ?? callEvent.CallTime;
        callEvent.CallTimeEnd = callTimeEnd ?? callEvent.CallTimeEnd;
        callEvent.ModifiedBy = caller.UserId;
        callEvent.ModifiedDate = DateTime.UtcNow;
    }
}
