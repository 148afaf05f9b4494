// The host's part of the Campaigns contract: registers CampaignsModule's services, serves the
// library's controllers, signs callers in with a stand-in scheme and fills IRequestData.
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Authentication;
using ServiceRegister;
using CYVITIX.Campaigns.Contract;
using CYVITIX.Service.Base.Services.Context;
using Gateway;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddModule<CampaignsModule>();
builder.Services.AddHttpContextAccessor();
builder.Services.AddScoped<IRequestData, RequestData>();
builder.Services.AddAuthentication(StandInSignIn.SchemeName)
    .AddScheme<AuthenticationSchemeOptions, StandInSignIn>(StandInSignIn.SchemeName, null);
builder.Services.AddAuthorization();
builder.Services.AddControllers()
    .AddApplicationPart(typeof(CampaignsModule).Assembly)
    .AddJsonOptions(options => options.JsonSerializerOptions.Converters.Add(new JsonStringEnumConverter()));

var app = builder.Build();
app.UseAuthentication();
app.UseAuthorization();
app.MapControllers();
app.Run();

public partial class Program;
