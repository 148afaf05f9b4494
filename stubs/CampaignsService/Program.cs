// Stand-in for the Campaigns gRPC service (CYVITIX.Campaigns): hosts the contract's gRPC services
// (protobuf-net.Grpc, HTTP/2) over data kept in memory and loaded from the seed file beside it.
using ProtoBuf.Grpc.Server;
using CampaignsService;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddCodeFirstGrpc();
builder.Services.AddSingleton(_ => Store.Load(Path.Combine(builder.Environment.ContentRootPath, builder.Configuration["SeedFile"]!)));

var app = builder.Build();
app.MapGrpcService<CallEventsGrpcService>();
app.MapGrpcService<CallEventsV2GrpcService>();
app.MapGrpcService<CampaignsGrpcService>();
app.Run();

public partial class Program;
