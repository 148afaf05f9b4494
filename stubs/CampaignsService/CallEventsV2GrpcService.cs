// Stand-in for the Campaigns gRPC service (CYVITIX.Campaigns): call events, v2, a page at a time.
using ProtoBuf.Grpc;
using CYVITIX.Campaigns.Contract.Enums;
using CYVITIX.Campaigns.Contract.Models.CallEventDataModel;
using CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;
using CYVITIX.Campaigns.Contract.Services;
using CYVITIX.Service.Base.Models;
using CallEvent = CYVITIX.Service.Datastore.Postgres.DomainModels.CallEvent;

namespace CampaignsService;

public class CallEventsV2GrpcService(Store store) : ICallEventsV2Service
{
    public Task<GetCallEventsV2Response> GetCallEventsAsync(GetCallEventsV2Query request, CallContext context = default)
    {
        if (!Enum.TryParse<SortOrder>(request.Order ?? nameof(SortOrder.Asc), true, out var order))
        {
            return Task.FromResult(new GetCallEventsV2Response(Errors.BadRequest($"order '{request.Order}' is not asc or desc")));
        }

        Func<CallEvent, DateTime?> sortKey = request.OrderBy?.ToLowerInvariant() switch
        {
            null or "scheduledtime" => e => e.CallTime,
            "createddate" => e => e.CreatedDate,
            _ => null
        };
        if (sortKey is null)
        {
            return Task.FromResult(new GetCallEventsV2Response(Errors.BadRequest($"orderBy '{request.OrderBy}' is not scheduledTime or createdDate")));
        }

        var window = Times.Window(request.StartTime, request.EndTime);
        lock (store)
        {
            var matching = store.LiveCallEvents
                .Where(e => e.CallTime >= window.Start && e.CallTime <= window.End)
                .Where(e => request.UserIds is not { Length: > 0 } || request.UserIds.Contains(e.UserId))
                .Where(e => string.IsNullOrEmpty(request.ContactId) || e.ContactId == request.ContactId)
                .Where(e => string.IsNullOrEmpty(request.ScheduledType) || e.ScheduleType.ToString().Equals(request.ScheduledType, StringComparison.OrdinalIgnoreCase))
                .Where(e => string.IsNullOrEmpty(request.Status) || Status(e).Equals(request.Status, StringComparison.OrdinalIgnoreCase));
            var views = (order == SortOrder.Desc ? matching.OrderByDescending(sortKey) : matching.OrderBy(sortKey))
                .Select(store.ToView)
                .OfType<CallEventItemViewModel>()
                .ToList();
            var skip = Math.Max(request.Skip ?? 0, 0);
            var top = request.Top ?? views.Count;
            var page = views.Skip(skip).Take(top).ToArray();
            return Task.FromResult(new GetCallEventsV2Response(page, new PaginationData(skip, top, views.Count)));
        }
    }

    /// <summary>The status of the event's latest interaction; upcoming while it has none.</summary>
    private static string Status(CallEvent callEvent) =>
        callEvent.Interactions is { Count: > 0 } interactions
            ? interactions.MaxBy(interaction => interaction.Time)!.Status ?? string.Empty
            : $"{CampaignEventStatus.Upcoming}";
}
