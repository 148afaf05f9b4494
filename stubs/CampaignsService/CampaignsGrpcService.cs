// Stand-in for the Campaigns gRPC service (CYVITIX.Campaigns): the script operations of ICampaignsService,
// with scripts kept in memory. The members that no controller calls answer gRPC Unimplemented.
using System.ComponentModel.DataAnnotations;
using Grpc.Core;
using ProtoBuf.Grpc;
using CYVITIX.Campaigns.Contract.Models;
using CYVITIX.Campaigns.Contract.Models.Config;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Campaigns.Contract.Services;
using CYVITIX.Service.Base.Models;

namespace CampaignsService;

public class CampaignsGrpcService(Store store, IConfiguration configuration) : ICampaignsService
{
    public Task<AddScriptResponse> AddScriptAsync(AddScriptRequest request, CallContext context = default)
    {
        if (Invalid(request) is { } invalid)
        {
            return Task.FromResult(new AddScriptResponse(invalid));
        }

        var limit = configuration.GetSection("DocumentCreationLimit").Get<DocumentCreationLimitConfig>()?.Script;
        lock (store)
        {
            if (store.Scripts.Count(script => script.TeamId == request.TeamId) >= limit)
            {
                return Task.FromResult(new AddScriptResponse(new GrpcError(StatusCodes.Status409Conflict, $"team '{request.TeamId}' already holds {limit} scripts, the most it may")));
            }

            var script = new ScriptData
            {
                Id = $"{Guid.NewGuid()}",
                TeamId = request.TeamId,
                Name = request.Name,
                Description = request.Description,
                IsDefaultScript = request.IsDefaultScript,
                ScriptBody = request.ScriptBody,
                CreatedBy = string.IsNullOrEmpty(request.CreatedBy) ? Caller.From(context).UserId : request.CreatedBy,
                CreatedDate = DateTime.UtcNow
            };
            store.Scripts.Add(script);
            return Task.FromResult(new AddScriptResponse(script));
        }
    }

    public Task<ListScriptsResponse> ListScriptsAsync(ListScriptsRequest request, CallContext context = default)
    {
        if (Invalid(request) is { } invalid)
        {
            return Task.FromResult(new ListScriptsResponse(invalid));
        }

        lock (store)
        {
            var scripts = store.Scripts.Where(script => script.TeamId == request.TeamId).ToList();
            var page = request.PaginationData ?? new();
            return Task.FromResult(new ListScriptsResponse(new PaginationData(page.Skip, page.Top, scripts.Count), scripts.Skip(page.Skip).Take(page.Top).ToArray()));
        }
    }

    public Task<GetScriptResponse> GetScriptAsync(GetScriptRequest request, CallContext context = default)
    {
        lock (store)
        {
            var script = store.Scripts.Find(s => s.Id == request.ScriptId);
            return Task.FromResult(script is null ? new GetScriptResponse(Errors.NotFound("script", request.ScriptId)) : new GetScriptResponse(script));
        }
    }

    public Task<UpdateScriptResponse> UpdateScriptAsync(UpdateScriptRequest request, CallContext context = default)
    {
        if (Invalid(request) is { } invalid)
        {
            return Task.FromResult(new UpdateScriptResponse(invalid));
        }

        lock (store)
        {
            var script = store.Scripts.Find(s => s.Id == request.Id);
            if (script is null)
            {
                return Task.FromResult(new UpdateScriptResponse(Errors.NotFound("script", request.Id)));
            }

            script.TeamId = request.TeamId;
            script.Name = request.Name;
            script.Description = request.Description;
            script.IsDefaultScript = request.IsDefaultScript;
            script.ScriptBody = request.ScriptBody;
            script.LastModifiedDate = DateTime.UtcNow;
            return Task.FromResult(new UpdateScriptResponse(script));
        }
    }

    public Task<DeleteScriptResponse> DeleteScriptAsync(DeleteScriptRequest request, CallContext context = default)
    {
        lock (store)
        {
            return Task.FromResult(store.Scripts.RemoveAll(s => s.Id == request.ScriptId) == 0
                ? new DeleteScriptResponse(Errors.NotFound("script", request.ScriptId))
                : new DeleteScriptResponse());
        }
    }

    /// <summary>The request checked against its own [Required] and [StringLength] attributes: 400 with their messages.</summary>
    private static GrpcError Invalid(object request)
    {
        var results = new List<ValidationResult>();
        return Validator.TryValidateObject(request, new ValidationContext(request), results, validateAllProperties: true)
            ? null
            : Errors.BadRequest(string.Join(" ", results.Select(result => result.ErrorMessage)));
    }

    private static Task<T> Unimplemented<T>() => throw new RpcException(new Status(StatusCode.Unimplemented, "the stand-in service holds scripts only"));

    public Task<ListCampaignsResponse> ListCampaignsAsync(ListCampaignsRequest request, CallContext context = default) => Unimplemented<ListCampaignsResponse>();
    public Task<GetCampaignResponse> GetCampaignAsync(GetCampaignRequest request, CallContext context = default) => Unimplemented<GetCampaignResponse>();
    public Task<UpdateCampaignStatusResponse> UpdateCampaignStatusAsync(UpdateCampaignStatusRequest request, CallContext context = default) => Unimplemented<UpdateCampaignStatusResponse>();
    public Task<DeleteCampaignResponse> DeleteCampaignAsync(DeleteCampaignRequest request, CallContext context = default) => Unimplemented<DeleteCampaignResponse>();
    public Task<UpsertCampaignResponse> UpsertCampaignAsync(UpsertCampaignRequest request, CallContext context = default) => Unimplemented<UpsertCampaignResponse>();
    public Task<UpsertCRMCampaignResponse> UpsertCRMCampaignAsync(UpsertCRMCampaignRequest request, CallContext context = default) => Unimplemented<UpsertCRMCampaignResponse>();
    public Task<UploadCampaignDocumentResponse> UploadCampaignDocumentAsync(IAsyncEnumerable<UploadCampaignDocumentRequest> request, CallContext callContext = default) => Unimplemented<UploadCampaignDocumentResponse>();
    public Task<DeleteCampaignDocumentResponse> DeleteCampaignDocumentAsync(DeleteCampaignDocumentRequest request, CallContext callContext = default) => Unimplemented<DeleteCampaignDocumentResponse>();
    public Task<CrmCampaignsListResponse> ListCrmCampaignsAsync(CrmCampaignsListRequest request, CallContext callContext = default) => Unimplemented<CrmCampaignsListResponse>();
    public Task<CrmCampaignDocResponse> ListCrmCampaignDocsAsync(CrmCampaignDocRequest request, CallContext callContext = default) => Unimplemented<CrmCampaignDocResponse>();
    public Task<ListCampaignAssigneesResponse> ListCampaignAssigneesAsync(ListCampaignAssigneesRequest request, CallContext callContext = default) => Unimplemented<ListCampaignAssigneesResponse>();
    public Task<AddContactsResponse> AddContactsAsync(AddContactsRequest request, CallContext callContext = default) => Unimplemented<AddContactsResponse>();
    public Task<DeleteContactsResponse> DeleteContactsAsync(DeleteContactsRequest request, CallContext callContext = default) => Unimplemented<DeleteContactsResponse>();
    public Task<AddCallListsResponse> AddCallListsAsync(AddCallListsRequest request, CallContext callContext = default) => Unimplemented<AddCallListsResponse>();
    public Task<DeleteCallListsResponse> DeleteCallListsAsync(DeleteCallListsRequest request, CallContext callContext = default) => Unimplemented<DeleteCallListsResponse>();
    public Task<AssignCallEventUserResponse> AssignCallEventToUserAsync(AssignCallEventUserRequest request, CallContext callContext = default) => Unimplemented<AssignCallEventUserResponse>();
    public Task<OptimizeCampaignResponse> OptimizeCampaignAsync(OptimizeCampaignRequest request, CallContext callContext = default) => Unimplemented<OptimizeCampaignResponse>();
    public Task<GetCampaignCallEventsResponse> GetCampaignCallEventsAsync(GetCampaignCallEventsRequest request, CallContext callContext = default) => Unimplemented<GetCampaignCallEventsResponse>();
    public Task<BulkDeleteCampaignsResponse> BulkDeleteCampaignsAsync(BulkDeleteCampaignsRequest request, CallContext callContext = default) => Unimplemented<BulkDeleteCampaignsResponse>();
    public Task<BulkUpdateCampaignStatusResponse> BulkUpdateCampaignStatusAsync(BulkUpdateCampaignStatusRequest request, CallContext callContext = default) => Unimplemented<BulkUpdateCampaignStatusResponse>();
    public Task<ListContactCampaignsResponse> ListContactCampaignsAsync(ListContactCampaignsRequest request, CallContext context = default) => Unimplemented<ListContactCampaignsResponse>();
    public Task<GetContactsFromCallListResponse> GetContactsFromCallListAsync(GetContactsFromCallListRequest request, CallContext context = default) => Unimplemented<GetContactsFromCallListResponse>();
}
