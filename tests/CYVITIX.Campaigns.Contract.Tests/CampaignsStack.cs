/*
 * Runs the Campaigns service on a free loopback port, speaking HTTP/2 only, so the gateway reaches
 * it over real gRPC. The service is aliased as service so its Program is told apart from the
 * gateway's. The in-process gateway gets that address under Services:CYVITIX.Campaigns, and the
 * clients sign in through headers. xUnit builds one stack per test class and disposes it
 * afterwards. Rest checks each status and parses the JSON.
 */
extern alias service;

using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Store = service::CampaignsService.Store;

namespace CYVITIX.Campaigns.Contract.Tests;

/// <summary>
/// The stand-in Campaigns service on a free loopback port (real gRPC over HTTP/2) and the gateway
/// in-process, pointed at it by configuration, as a host would run them.
/// </summary>
public sealed class CampaignsStack : IDisposable
{
    private readonly WebApplicationFactory<service::Program> _service = new();

    public CampaignsStack()
    {
        // Port 0 lets the system pick a free port. HTTP/2 is set outright because gRPC needs it
        // and, without TLS, it cannot be negotiated.
        _service.UseKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, 0, listen => listen.Protocols = HttpProtocols.Http2));
        _service.StartServer();
        // The bound address only exists after StartServer, so it is read from the server's
        // addresses feature then.
        var address = _service.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
        Gateway = GatewayWith(address);
        Client = SignedIn("u-1", "acme");
    }

    public WebApplicationFactory<Program> Gateway { get; }

    /// <summary>A caller signed in as u-1 of tenant acme.</summary>
    public HttpClient Client { get; }

    /// <summary>
    /// Resolved from the service's own container, so tests can inspect data no route shows.
    /// </summary>
    public Store Store => _service.Services.GetRequiredService<Store>();

    /// <summary>
    /// Each call builds a new gateway. An empty address leaves discovery nothing to use, which the
    /// 503 test relies on.
    /// </summary>
    public static WebApplicationFactory<Program> GatewayWith(string serviceAddress) =>
        new WebApplicationFactory<Program>().WithWebHostBuilder(host => host.ConfigureAppConfiguration((_, configuration) =>
            configuration.AddInMemoryCollection([new("Services:CYVITIX.Campaigns", serviceAddress)])));

    /// <summary>
    /// These headers go with every request and stand for the sign-in; all such clients share the
    /// one gateway.
    /// </summary>
    public HttpClient SignedIn(string userId, string tenantCode)
    {
        var client = Gateway.CreateClient();
        client.DefaultRequestHeaders.Add("X-User-Id", userId);
        client.DefaultRequestHeaders.Add("X-Tenant-Code", tenantCode);
        return client;
    }

    public void Dispose()
    {
        // The gateway goes first, before the service it calls.
        Gateway.Dispose();
        _service.Dispose();
    }
}

public static class Rest
{
    /// <summary>Checks the status and reads the body.</summary>
    public static async Task<JsonElement> Read(this Task<HttpResponseMessage> call, HttpStatusCode expected = HttpStatusCode.OK)
    {
        using var response = await call;
        var body = await response.Content.ReadAsStringAsync();
        // On failure, the message shows the actual status and body.
        Assert.True(expected == response.StatusCode, $"{(int)response.StatusCode}: {body}");
        // An empty body gives a default element, which throws on any property read. Clone keeps
        // the element usable apart from its document.
        return body.Length == 0 ? default : JsonDocument.Parse(body).RootElement.Clone();
    }

    public static Task<HttpResponseMessage> Put(this HttpClient client, string path, object body) => client.PutAsJsonAsync(path, body);

    public static Task<HttpResponseMessage> Post(this HttpClient client, string path, object body) => client.PostAsJsonAsync(path, body);

    /// <summary>
    /// GetString throws unless the property is a JSON string or null, so numbers and booleans need
    /// GetInt32 or GetBoolean.
    /// </summary>
    public static string Text(this JsonElement element, string name) => element.GetProperty(name).GetString();

    /// <summary>
    /// Reads one string property from each array element, keeping their order.
    /// </summary>
    public static List<string> Texts(this JsonElement array, string name) => array.EnumerateArray().Select(e => e.Text(name)).ToList();
}
