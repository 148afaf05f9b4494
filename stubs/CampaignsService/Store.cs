// Stand-in for the Campaigns gRPC service (CYVITIX.Campaigns): its data, in memory. People, accounts,
// campaigns and call records come from the seed file; call events and scripts are made through the calls.
using System.Globalization;
using System.Text.Json;
using ProtoBuf.Grpc;
using CYVITIX.Campaigns.Contract.Models;
using CYVITIX.Campaigns.Contract.Models.CallEventDataModel;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Services.Context;
using CYVITIX.Service.Datastore.Postgres.DomainModels;
using CallEvent = CYVITIX.Service.Datastore.Postgres.DomainModels.CallEvent;

namespace CampaignsService;

public class Store
{
    public List<User> Users { get; set; } = [];
    public List<Account> Accounts { get; set; } = [];
    public List<Contact> Contacts { get; set; } = [];
    public List<Campaign> Campaigns { get; set; } = [];
    public List<CallRecordDB> CallRecords { get; set; } = [];
    public Dictionary<string, CallEvent> CallEvents { get; } = [];
    public List<ScriptData> Scripts { get; } = [];

    public static Store Load(string path)
    {
        var store = JsonSerializer.Deserialize<Store>(File.ReadAllText(path), JsonSerializerOptions.Web)!;
        foreach (var contact in store.Contacts)
        {
            contact.Account = store.Accounts.Find(account => account.Id == contact.AccountId);
        }

        return store;
    }

    /// <summary>Call events that are not deleted, with their contact and user.</summary>
    public IEnumerable<CallEvent> LiveCallEvents => CallEvents.Values.Where(e => !e.IsDeleted).Select(WithPeople);

    public CallEvent FindCallEvent(string id) =>
        id is not null && CallEvents.TryGetValue(id, out var callEvent) && !callEvent.IsDeleted ? WithPeople(callEvent) : null;

    public Contact FindContact(string id) => Contacts.Find(contact => contact.Id == id);

    public Campaign FindCampaign(string id) => Campaigns.Find(campaign => campaign.Id == id);

    public CallEventItemViewModel ToView(CallEvent callEvent) =>
        callEvent.ToCallEventViewModal(callEvent.Contact, callEvent.User, FindCampaign(callEvent.CampaignId), callEvent.Contact?.Account);

    private CallEvent WithPeople(CallEvent callEvent)
    {
        callEvent.Contact = FindContact(callEvent.ContactId);
        callEvent.User = Users.Find(user => user.Id == callEvent.UserId);
        return callEvent;
    }
}

/// <summary>The caller, as the gateway puts it in the call's headers.</summary>
public record Caller(string UserId, string TenantCode)
{
    public static Caller From(CallContext context)
    {
        var headers = context.ServerCallContext?.RequestHeaders;
        return new Caller(headers?.GetValue(RequestData.UserIdHeader), headers?.GetValue(RequestData.TenantCodeHeader));
    }
}

public static class Errors
{
    public static GrpcError BadRequest(string message) => new(StatusCodes.Status400BadRequest, message);

    public static GrpcError NotFound(string what, string id) => new(StatusCodes.Status404NotFound, $"{what} '{id}' was not found");
}

public static class Times
{
    /// <summary>A missing start or end means the start or end of the current day (UTC).</summary>
    public static (DateTime Start, DateTime End) Window(DateTime? start, DateTime? end)
    {
        var today = DateTime.UtcNow.Date;
        return (start.HasValue ? start.ToUtcDateTime() : today, end.HasValue ? end.ToUtcDateTime() : today.AddDays(1).AddTicks(-1));
    }

    /// <summary>Reads a time sent as text; empty is null, and false when it is no time.</summary>
    public static bool TryParse(string text, out DateTime? time)
    {
        time = null;
        if (string.IsNullOrWhiteSpace(text))
        {
            return true;
        }

        if (!DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var parsed))
        {
            return false;
        }

        time = parsed;
        return true;
    }
}
