/*
 * Drives the call-event REST routes end to end through the in-process gateway, which reaches the
 * Campaigns service over gRPC, and checks status codes, bodies and, once, the service's store
 * directly. One CampaignsStack serves the whole class, so stored events pile up across tests. Each
 * test therefore creates its events on a date of its own and lists only a window over that date,
 * or uses a user no other test uses (u-3, u-9). Adding events for those users, or on a date
 * already taken, elsewhere in the class can change another test's answers.
 */
using System.Net;

namespace CYVITIX.Campaigns.Contract.Tests;

/// <summary>
/// The call-event routes through the gateway, as a user calls them. The service's data lives as long as
/// the class's stack: each test works on a day of its own.
/// </summary>
public class CallEventRouteTests(CampaignsStack stack) : IClassFixture<CampaignsStack>
{
    /// <summary>
    /// Signed in as u-1 of tenant acme; that tenant is what later shows up as tenantCode on stored
    /// events.
    /// </summary>
    private readonly HttpClient _client = stack.Client;

    /// <summary>
    /// Builds a query for one whole UTC day; for example, Window("2031-01-01") gives
    /// startTime=2031-01-01T00:00:00Z&amp;endTime=2031-01-01T23:59:59Z.
    /// </summary>
    private static string Window(string day) => $"startTime={day}T00:00:00Z&endTime={day}T23:59:59Z";

    /// <summary>
    /// Creates a Scheduled event for u-1, c-1 and cmp-1 unless told otherwise. Day 2031-01-09 with
    /// hour "10" gives callTime 2031-01-09T10:00:00Z and note "call at 10". The hour is pasted in
    /// as text, so it is passed with two digits.
    /// </summary>
    private Task<string> Create(string day, string hour, string userId = "u-1", string contactId = "c-1", string campaignId = "cmp-1") =>
        Create(new { userId, contactId, campaignId, callTime = $"{day}T{hour}:00:00Z", scheduleType = "Scheduled", note = $"call at {hour}" });

    /// <summary>
    /// Posts any body to the v1 create route, requires 200 and returns data.callEventId; tests that
    /// need fields the other overload does not set call this one directly.
    /// </summary>
    private async Task<string> Create(object body) =>
        (await _client.Post("/api/v1/callevents", body).Read()).GetProperty("data").Text("callEventId");

    /// <summary>
    /// Returns the whole parsed body of a v1 list; callers read its data array.
    /// </summary>
    private Task<System.Text.Json.JsonElement> List(string query) => _client.GetAsync($"/api/v1/callevents?{query}").Read();

    [Fact]
    public async Task Lists_call_events_of_the_window_with_their_contact()
    {
        var id = await Create("2031-01-01", "10");

        var events = (await List($"userId=u-1&{Window("2031-01-01")}")).GetProperty("data");

        var only = Assert.Single(events.EnumerateArray());
        Assert.Equal(id, only.Text("id"));
        // The expectations tie c-1 to last name Lovelace and account Analytical Engines, so this
        // checks that the list joins the contact and its account into contactDetails.
        Assert.Equal("Lovelace", only.GetProperty("contactDetails").Text("lastName"));
        Assert.Equal("Analytical Engines", only.GetProperty("contactDetails").GetProperty("account").Text("name"));
    }

    [Fact]
    public async Task The_v1_list_filters_by_user_unless_show_all_by_call_list_and_by_schedule_type()
    {
        var day = "2031-01-02";
        var mine = await Create("2031-01-02", "09");
        // theirs differs from mine in every filter field (user u-2, contact c-3, campaign cmp-2,
        // OnDemand), so each query below picks out one of them or both.
        var theirs = await Create(new { userId = "u-2", contactId = "c-3", campaignId = "cmp-2", callTime = $"{day}T11:00:00Z", scheduleType = "OnDemand" });

        Assert.Equal([mine], (await List($"userId=u-1&{Window(day)}")).GetProperty("data").Texts("id"));
        // showAll=true drops the user filter, and the two events come back in the order mine
        // (09:00), theirs (11:00).
        Assert.Equal([mine, theirs], (await List($"userId=u-1&showAll=true&{Window(day)}")).GetProperty("data").Texts("id"));
        // The expectations tie list-3 to theirs alone and list-2 to mine. A repeated listId binds
        // as several values, and one match among them is enough.
        Assert.Equal([theirs], (await List($"listId=list-3&{Window(day)}")).GetProperty("data").Texts("id"));
        Assert.Equal([mine], (await List($"listId=list-2&listId=list-9&{Window(day)}")).GetProperty("data").Texts("id"));
        // scheduledType matches regardless of case: ondemand finds the event created as OnDemand.
        Assert.Equal([theirs], (await List($"scheduledType=ondemand&{Window(day)}")).GetProperty("data").Texts("id"));
        // A startTime that is not a date answers 400.
        await _client.GetAsync("/api/v1/callevents?startTime=soon").Read(HttpStatusCode.BadRequest);
    }

    [Fact]
    public async Task Gives_the_users_earliest_call_that_is_not_past()
    {
        // Times are set relative to now, so the test holds on any run. The event a day ago is past
        // and skipped, and of the two ahead, the one two days out is the earliest.
        var later = DateTime.UtcNow.AddDays(3);
        var sooner = DateTime.UtcNow.AddDays(2);
        await Create(new { userId = "u-3", contactId = "c-3", campaignId = "cmp-2", callTime = DateTime.UtcNow.AddDays(-1) });
        await Create(new { userId = "u-3", contactId = "c-1", campaignId = "cmp-2", callTime = later });
        var next = await Create(new { userId = "u-3", contactId = "c-2", campaignId = "cmp-1", callTime = sooner });

        // This route takes no window, so it relies on u-3 having events only in this test.
        var call = (await _client.GetAsync("/api/v1/callevents/call?userId=u-3").Read()).GetProperty("data");

        Assert.Equal(next, call.Text("callEventId"));
        Assert.Equal("Aiken", call.GetProperty("contact").Text("lastName"));
        Assert.Equal("Harvard Computing", call.GetProperty("account").Text("name"));
        // c-2, its account and cmp-1 are expected to resolve to Aiken, Harvard Computing and
        // Spring renewals, so the answer carries all three joined.
        Assert.Equal("Spring renewals", call.GetProperty("campaign").Text("name"));
    }

    [Fact]
    public async Task Next_call_needs_a_user_and_answers_404_when_the_user_has_none()
    {
        // Without userId the route answers 400 with a message naming the parameter; a user with no
        // events gets 404.
        var missing = await _client.GetAsync("/api/v1/callevents/call").Read(HttpStatusCode.BadRequest);
        await _client.GetAsync("/api/v1/callevents/call?userId=u-nobody").Read(HttpStatusCode.NotFound);

        Assert.Contains("userId", missing.Text("message"));
    }

    [Fact]
    public async Task Gets_a_call_event_by_id_with_who_created_it_and_their_tenant()
    {
        var id = await Create("2031-01-03", "10", contactId: "c-2");

        var callEvent = (await _client.GetAsync($"/api/v1/callevents/{id}").Read()).GetProperty("data");

        // tenantCode can only come from the caller's acme sign-in, since the body names no tenant.
        // The body's userId and the caller are both u-1, so this test does not show which of the
        // two createdBy follows.
        Assert.Equal(("c-2", "u-1", "acme", "u-1"), (callEvent.Text("contactId"), callEvent.Text("userId"), callEvent.Text("tenantCode"), callEvent.Text("createdBy")));
        // An event created singly with no dataSource is expected to come back as Manual.
        Assert.Equal("Manual", callEvent.Text("dataSource"));
        await _client.GetAsync("/api/v1/callevents/no-such-event").Read(HttpStatusCode.NotFound);
    }

    [Fact]
    public async Task Creates_a_call_event_and_adds_a_callback_to_the_call_record()
    {
        // Giving callRecordId and actionId makes creation also add an action item to that call
        // record.
        var created = (await _client.Post("/api/v1/callevents", new
        {
            userId = "u-2", contactId = "c-2", campaignId = "cmp-1", callTime = "2031-01-04T15:00:00Z", note = "call back", callRecordId = "cr-1", actionId = "act-7"
        }).Read()).GetProperty("data");

        // The answer joins names from user u-2, campaign cmp-1 and contact c-2, and keeps the
        // note.
        Assert.Equal(("Alan", "Spring renewals", "Howard", "call back"),
            (created.Text("userFirstName"), created.Text("campaignName"), created.GetProperty("contactDetails").Text("firstName"), created.Text("note")));
        // Read straight from the service's store, since no route is used to show call records
        // here.
        var action = Assert.Single(stack.Store.CallRecords.Single(r => r.Id == "cr-1").ActionItems, a => a.ActionId == "act-7");
        // The item must be a Callback whose ReferenceId is the new event's id.
        Assert.Equal(("Callback", created.Text("callEventId")), (action.ActionType, action.ReferenceId));
    }

    [Fact]
    public async Task Creating_answers_404_for_an_unknown_contact_or_call_record()
    {
        // Both an unknown contact and an unknown call record answer 404; the second message names
        // the missing record.
        await _client.Post("/api/v1/callevents", new { userId = "u-1", contactId = "c-404", callTime = "2031-01-05T10:00:00Z" }).Read(HttpStatusCode.NotFound);
        var unknownRecord = await _client.Post("/api/v1/callevents", new { userId = "u-1", contactId = "c-1", callTime = "2031-01-05T10:00:00Z", callRecordId = "cr-404" })
            .Read(HttpStatusCode.NotFound);

        Assert.Contains("cr-404", unknownRecord.Text("message"));
    }

    [Fact]
    public async Task Bulk_creates_the_events_in_the_window_with_the_requests_data_source()
    {
        // u-9 is no user of the seed: the stored event has its user id but no user loaded with it.
        var inside = new { id = "bulk-in", userId = "u-9", contactId = "c-2", campaignId = "cmp-1", callTime = "2031-01-06T10:00:00Z", isTimeSet = true,
            interactions = new[] { new { status = "Failed", callEventId = "bulk-in" } } };
        // Trace: startDate 2031-01-06 plus durationInDays 2 ends at 2031-01-08T00:00, before this
        // event's 10:00. So only inside is stored and the count is 1.
        var outside = new { id = "bulk-out", userId = "u-2", contactId = "c-2", campaignId = "cmp-1", callTime = "2031-01-08T10:00:00Z" };

        // The request's dataSource Crm is stamped on the stored events, which name none
        // themselves.
        var count = await _client.Post("/api/v1/callevents/bulk", new { startDate = "2031-01-06T00:00:00Z", durationInDays = 2, dataSource = "Crm", callEvents = new object[] { inside, outside } }).Read();

        // Text reads a JSON string, so the count is expected as the string "1", not a number.
        Assert.Equal("1", count.Text("data"));
        var stored = (await _client.GetAsync("/api/v1/callevents/bulk-in").Read()).GetProperty("data");
        Assert.Equal(("Crm", "u-9", true), (stored.Text("dataSource"), stored.Text("userId"), stored.GetProperty("isTimeSet").GetBoolean()));
        Assert.Equal(["Failed"], stored.GetProperty("interactions").Texts("status"));
        // The v2 list still returns u-9's event even though no user is loaded with it.
        Assert.Equal(["u-9"], (await _client.GetAsync($"/api/v2/callevents?userId=u-9&{Window("2031-01-06")}").Read()).GetProperty("data").Texts("userId"));
        // Never stored, since it fell outside the window.
        await _client.GetAsync("/api/v1/callevents/bulk-out").Read(HttpStatusCode.NotFound);
    }

    [Fact]
    public async Task Updates_several_call_events_at_once()
    {
        var first = await Create("2031-01-09", "09");
        var second = await Create("2031-01-09", "10");

        // One PUT moves both events to u-2 at 2031-01-10 08:00 and returns them in request order.
        var updated = (await _client.Put("/api/v1/callevents", new { userId = "u-2", callEventIds = new[] { first, second }, callTime = "2031-01-10T08:00:00Z" }).Read()).GetProperty("data");

        Assert.Equal([first, second], updated.Texts("id"));
        // Only the first 19 characters are compared, so however the offset or fractions of a
        // second are written does not matter.
        Assert.All(updated.EnumerateArray(), e => Assert.Equal(("u-2", "2031-01-10T08:00:00"), (e.Text("userId"), e.Text("callTime")[..19])));
        Assert.Equal([first, second], (await List($"userId=u-2&{Window("2031-01-10")}")).GetProperty("data").Texts("id"));
    }

    [Fact]
    public async Task Updates_one_call_event()
    {
        var id = await Create("2031-01-11", "09");

        var updated = (await _client.Put($"/api/v1/callevents/{id}", new { note = "moved to noon", callTime = "2031-01-11T12:00:00Z", campaignId = "cmp-2" }).Read()).GetProperty("data");

        // Moving to cmp-2 is expected to change campaignName to New accounts, and the new call
        // time comes back as scheduledTime.
        Assert.Equal(("moved to noon", "New accounts", "2031-01-11T12:00:00"), (updated.Text("note"), updated.Text("campaignName"), updated.Text("scheduledTime")[..19]));
        // An unknown id answers 404, and an unparsable callTime answers 400.
        await _client.Put("/api/v1/callevents/no-such-event", new { note = "x" }).Read(HttpStatusCode.NotFound);
        await _client.Put($"/api/v1/callevents/{id}", new { callTime = "noon" }).Read(HttpStatusCode.BadRequest);
    }

    [Fact]
    public async Task Deletes_a_call_event_from_every_list()
    {
        var id = await Create("2031-01-12", "09");
        var kept = await Create("2031-01-12", "10");

        Assert.True((await _client.DeleteAsync($"/api/v1/callevents/{id}").Read()).GetProperty("data").GetBoolean());

        await _client.GetAsync($"/api/v1/callevents/{id}").Read(HttpStatusCode.NotFound);
        Assert.Equal([kept], (await List($"userId=u-1&{Window("2031-01-12")}")).GetProperty("data").Texts("id"));
        // The event leaves both lists; the v2 list names its id field callEventId, not id.
        Assert.Equal([kept], (await _client.GetAsync($"/api/v2/callevents?userId=u-1&{Window("2031-01-12")}").Read()).GetProperty("data").Texts("callEventId"));
        // A second delete of the same id answers 404 rather than true.
        await _client.DeleteAsync($"/api/v1/callevents/{id}").Read(HttpStatusCode.NotFound);
    }

    [Fact]
    public async Task Deletes_the_listed_call_events()
    {
        var first = await Create("2031-01-13", "09");
        var second = await Create("2031-01-13", "10");
        var kept = await Create("2031-01-13", "11");

        // Several ids go in one DELETE as repeated ids parameters.
        Assert.True((await _client.DeleteAsync($"/api/v1/callevents?ids={first}&ids={second}").Read()).GetProperty("data").GetBoolean());

        Assert.Equal([kept], (await List($"userId=u-1&{Window("2031-01-13")}")).GetProperty("data").Texts("id"));
    }

    [Fact]
    public async Task V2_pages_and_orders_call_events()
    {
        var nine = await Create("2031-01-14", "09", contactId: "c-2");
        var ten = await Create("2031-01-14", "10", contactId: "c-2");
        await Create("2031-01-14", "11", contactId: "c-2");
        await Create("2031-01-14", "12", contactId: "c-1");

        // Trace: c-2's events at 09, 10 and 11 in descending order are 11, 10, 09. skip=1 drops 11
        // and top=2 keeps 10 and 09. The c-1 event at 12 is filtered out, so total is 3, and skip
        // and top echo the request.
        var page = await _client.GetAsync($"/api/v2/callevents?contactId=c-2&order=desc&skip=1&top=2&{Window("2031-01-14")}").Read();

        Assert.Equal([ten, nine], page.GetProperty("data").Texts("callEventId"));
        Assert.Equal((1, 2, 3), (page.GetProperty("pagination").GetProperty("skip").GetInt32(), page.GetProperty("pagination").GetProperty("top").GetInt32(), page.GetProperty("pagination").GetProperty("total").GetInt32()));
    }

    [Fact]
    public async Task The_v2_list_filters_by_the_latest_interactions_status_and_orders_by_created_date()
    {
        var day = "2031-01-15";
        // Builds a bulk event for u-2 and c-1 on this test's day; the test picks each id, so the
        // checks can name them.
        object Event(string id, string hour, params object[] interactions) =>
            new { id, userId = "u-2", contactId = "c-1", campaignId = "cmp-1", callTime = $"{day}T{hour}:00:00Z", interactions };
        // No window or data source is given, yet all three events are expected to be stored.
        await _client.Post("/api/v1/callevents/bulk", new
        {
            callEvents = new[]
            {
                Event("v2-done", "12", new { time = $"{day}T08:00:00Z", status = "Failed", callDuration = 0, callEventId = "v2-done" }, new { time = $"{day}T09:00:00Z", status = "Completed", callDuration = 95, callEventId = "v2-done" }),
                Event("v2-failed", "10", new { time = $"{day}T09:00:00Z", status = "Failed", callDuration = 0, callEventId = "v2-failed" }),
                Event("v2-new", "11")
            }
        }).Read();
        // Returns the callEventIds of a v2 query for u-2 on this day, in answer order.
        Task<List<string>> Ids(string query) =>
            _client.GetAsync($"/api/v2/callevents?userId=u-2&{Window(day)}&{query}").Read().ContinueWith(t => t.Result.GetProperty("data").Texts("callEventId"));

        // Status is judged by the latest interaction in time, in any case. v2-done failed at 08:00
        // but completed at 09:00, so it counts only as completed. An event with no interactions is
        // Upcoming.
        Assert.Equal(["v2-done"], await Ids("status=completed"));
        Assert.Equal(["v2-failed"], await Ids("status=Failed"));
        Assert.Equal(["v2-new"], await Ids("status=Upcoming"));
        // scheduledTime order follows call time (10, 11, 12). createdDate with ASC follows the
        // order the events were posted in, and the order value is accepted in upper case.
        Assert.Equal(["v2-failed", "v2-new", "v2-done"], await Ids("orderBy=scheduledTime"));
        Assert.Equal(["v2-done", "v2-failed", "v2-new"], await Ids("orderBy=createdDate&order=ASC"));
        // An unknown orderBy or order value answers 400.
        await _client.GetAsync("/api/v2/callevents?orderBy=colour").Read(HttpStatusCode.BadRequest);
        await _client.GetAsync("/api/v2/callevents?order=sideways").Read(HttpStatusCode.BadRequest);
    }

    [Fact]
    public async Task Answers_401_without_sign_in_and_503_without_a_service_address()
    {
        // A gateway client without the sign-in headers gets 401.
        await stack.Gateway.CreateClient().GetAsync("/api/v1/callevents").Read(HttpStatusCode.Unauthorized);

        // A second gateway with an empty address leaves discovery none, so every route, the
        // Scripts one too, answers 503. X-User-Id alone is enough to pass sign-in here.
        using var gateway = CampaignsStack.GatewayWith("");
        var client = gateway.CreateClient();
        client.DefaultRequestHeaders.Add("X-User-Id", "u-1");
        foreach (var path in new[] { "/api/v1/callevents", "/api/v1/callevents/any", "/api/v2/callevents", "/api/v1/Scripts/any" })
        {
            await client.GetAsync(path).Read(HttpStatusCode.ServiceUnavailable);
        }
    }
}
