/*
 * Integration tests that call the script routes over HTTP through a CampaignsStack shared by all
 * tests in the class. Because the stack's state persists across tests, each test writes under its
 * own team id, so limits and listings never see another test's scripts. Responses are read as JSON
 * envelopes with data, message and success properties. Refusals are read with the status code they
 * are expected to return.
 */
using System.Net;
using System.Text.Json;

namespace CYVITIX.Campaigns.Contract.Tests;

/// <summary>The script routes through the gateway, as a user calls them; each test uses a team of its own.</summary>
public class ScriptRouteTests(CampaignsStack stack) : IClassFixture<CampaignsStack>
{
    private const string Scripts = "/api/v1/Scripts";
    private readonly HttpClient _client = stack.Client;

    /// <summary>
    /// Posts a complete, valid script and returns its data element; the body "Hello from name" is
    /// what the add test checks.
    /// </summary>
    private async Task<JsonElement> Add(string teamId, string name) =>
        (await _client.Post(Scripts, new { teamId, name, description = $"{name} for {teamId}", scriptBody = $"Hello from {name}" }).Read()).GetProperty("data");

    [Fact]
    public async Task Adds_a_script_created_by_the_caller()
    {
        var script = await Add("team-add", "Opener");

        // createdBy is not sent in the request, so u-1 must come from the identity of the client
        // making the call.
        Assert.Equal(("team-add", "Opener", "Hello from Opener", "u-1"), (script.Text("teamId"), script.Text("name"), script.Text("scriptBody"), script.Text("createdBy")));
        Assert.False(string.IsNullOrEmpty(script.Text("id")));
    }

    [Fact]
    public async Task Adding_is_refused_with_400_when_a_required_or_length_rule_fails()
    {
        var missing = await _client.Post(Scripts, new { teamId = "team-rules", description = "d", scriptBody = "b" }).Read(HttpStatusCode.BadRequest);
        // 51 characters is one over the 50-character name limit named in the error message.
        var tooLong = await _client.Post(Scripts, new { teamId = "team-rules", name = new string('n', 51), description = "d", scriptBody = "b" }).Read(HttpStatusCode.BadRequest);

        Assert.Contains("Name", missing.Text("message"));
        Assert.Contains("50", tooLong.Text("message"));
        // Neither refused request was stored, so the team still lists no scripts.
        Assert.Empty((await _client.GetAsync($"{Scripts}/team-rules/team").Read()).GetProperty("data").EnumerateArray());
    }

    [Fact]
    public async Task Adding_is_refused_with_409_once_the_team_holds_its_limit()
    {
        const int limit = 3; // DocumentCreationLimit:Script in the stand-in service's appsettings.json
        for (var i = 0; i < limit; i++)
        {
            await Add("team-full", $"Script {i}");
        }

        // The fourth script for the same team is refused with 409, and the message names the team.
        var refused = await _client.Post(Scripts, new { teamId = "team-full", name = "One more", description = "d", scriptBody = "b" }).Read(HttpStatusCode.Conflict);

        Assert.Contains("team-full", refused.Text("message"));
        // The limit counts scripts per team, so a different team can still add one.
        await Add("team-other", "Still allowed");
    }

    [Fact]
    public async Task Lists_a_page_of_the_teams_scripts()
    {
        await Add("team-list", "First");
        await Add("team-list", "Second");
        await Add("team-list", "Third");
        await Add("team-elsewhere", "Other");

        // skip=1&top=1 over First, Second, Third returns only Second, which also shows the order
        // of creation is kept.
        var page = await _client.GetAsync($"{Scripts}/team-list/team?skip=1&top=1").Read();

        Assert.Equal(["Second"], page.GetProperty("data").Texts("name"));
        // The unpaged list leaves out team-elsewhere's script and keeps the order of creation.
        Assert.Equal(["First", "Second", "Third"], (await _client.GetAsync($"{Scripts}/team-list/team").Read()).GetProperty("data").Texts("name"));
    }

    [Fact]
    public async Task Gets_a_script_by_id_and_404_for_an_unknown_one()
    {
        var id = (await Add("team-get", "Closer")).Text("id");

        var script = (await _client.GetAsync($"{Scripts}/{id}").Read()).GetProperty("data");

        Assert.Equal(("Closer", "team-get"), (script.Text("name"), script.Text("teamId")));
        await _client.GetAsync($"{Scripts}/no-such-script").Read(HttpStatusCode.NotFound);
    }

    [Fact]
    public async Task Updates_a_script_and_sets_its_last_modified_date()
    {
        var id = (await Add("team-update", "Draft")).Text("id");

        var updated = (await _client.Put($"{Scripts}/{id}", new { teamId = "team-update", name = "Final", description = "reviewed", scriptBody = "Good morning", isDefaultScript = true }).Read()).GetProperty("data");

        Assert.Equal((id, "Final", "Good morning", true), (updated.Text("id"), updated.Text("name"), updated.Text("scriptBody"), updated.GetProperty("isDefaultScript").GetBoolean()));
        Assert.NotEqual(JsonValueKind.Null, updated.GetProperty("lastModifiedDate").ValueKind);
        // The body here is valid, so the 404 comes from the unknown id alone.
        await _client.Put($"{Scripts}/no-such-script", new { teamId = "t", name = "n", description = "d", scriptBody = "b" }).Read(HttpStatusCode.NotFound);
        // This body omits description and scriptBody, so an existing id is still refused with 400.
        await _client.Put($"{Scripts}/{id}", new { teamId = "team-update", name = "Final" }).Read(HttpStatusCode.BadRequest);
    }

    [Fact]
    public async Task Deletes_a_script()
    {
        var id = (await Add("team-delete", "Old")).Text("id");

        Assert.True((await _client.DeleteAsync($"{Scripts}/{id}").Read()).GetProperty("success").GetBoolean());

        await _client.GetAsync($"{Scripts}/{id}").Read(HttpStatusCode.NotFound);
        // A second delete of the same id gives 404, not a repeated success.
        await _client.DeleteAsync($"{Scripts}/{id}").Read(HttpStatusCode.NotFound);
    }
}
