/*
 * Declares the campaign service as a code-first gRPC contract for protobuf-net.Grpc: every method
 * is an OperationContract that takes a request plus an optional CallContext and returns a task of
 * one response message. The operations cover campaigns and their documents, CRM campaigns,
 * assignees, contacts, call lists, call-event assignment, optimization, campaign call events, bulk
 * deletion and status updates, contact campaigns, and scripts. The contract sets no order between
 * calls. Only document upload receives a stream of request messages instead of a single one.
 */
using System.ServiceModel;
using ProtoBuf.Grpc;
using CYVITIX.Campaigns.Contract.Models;

namespace CYVITIX.Campaigns.Contract.Services;

/// <summary>
/// ServiceContract makes protobuf-net.Grpc expose this interface as a gRPC service; only methods
/// marked OperationContract become callable operations.
/// </summary>
[ServiceContract]
public interface ICampaignsService
{
    [OperationContract]
    Task<ListCampaignsResponse> ListCampaignsAsync(ListCampaignsRequest request, CallContext context = default);

    [OperationContract]
    Task<GetCampaignResponse> GetCampaignAsync(GetCampaignRequest request, CallContext context = default);

    [OperationContract]
    Task<UpdateCampaignStatusResponse> UpdateCampaignStatusAsync(UpdateCampaignStatusRequest request, CallContext context = default);

    [OperationContract]
    Task<DeleteCampaignResponse> DeleteCampaignAsync(DeleteCampaignRequest request, CallContext context = default);

    [OperationContract]
    Task<UpsertCampaignResponse> UpsertCampaignAsync(UpsertCampaignRequest request, CallContext context = default);

    /// <summary>
    /// CRM campaigns have their own upsert with distinct request and response types, separate from
    /// UpsertCampaignAsync.
    /// </summary>
    [OperationContract]
    Task<UpsertCRMCampaignResponse> UpsertCRMCampaignAsync(UpsertCRMCampaignRequest request,
        CallContext context = default);

    /// <summary>
    /// Client-streaming call: the caller supplies the document as an asynchronous sequence of
    /// request messages and the server answers with a single response.
    /// </summary>
    [OperationContract]
    Task<UploadCampaignDocumentResponse> UploadCampaignDocumentAsync(IAsyncEnumerable<UploadCampaignDocumentRequest> request,
        CallContext callContext = default);

    [OperationContract]
    Task<DeleteCampaignDocumentResponse> DeleteCampaignDocumentAsync(DeleteCampaignDocumentRequest request,
        CallContext callContext = default);

    [OperationContract]
    Task<CrmCampaignsListResponse> ListCrmCampaignsAsync(CrmCampaignsListRequest request, CallContext callContext = default);
    [OperationContract]
    Task<CrmCampaignDocResponse> ListCrmCampaignDocsAsync(CrmCampaignDocRequest request, CallContext callContext = default);

    [OperationContract]
    Task<ListCampaignAssigneesResponse> ListCampaignAssigneesAsync(ListCampaignAssigneesRequest request, CallContext callContext = default);

    [OperationContract]
    Task<AddContactsResponse> AddContactsAsync(AddContactsRequest request, CallContext callContext = default);
    [OperationContract]
    Task<DeleteContactsResponse> DeleteContactsAsync(DeleteContactsRequest request, CallContext callContext = default);

    [OperationContract]
    Task<AddCallListsResponse> AddCallListsAsync(AddCallListsRequest request, CallContext callContext = default);
    [OperationContract]
    Task<DeleteCallListsResponse> DeleteCallListsAsync(DeleteCallListsRequest request, CallContext callContext = default);

    [OperationContract]
    Task<AssignCallEventUserResponse> AssignCallEventToUserAsync(AssignCallEventUserRequest request, CallContext callContext = default);

    [OperationContract]
    Task<OptimizeCampaignResponse> OptimizeCampaignAsync(OptimizeCampaignRequest request, CallContext callContext = default);

    /// <summary>
    /// Campaign-scoped call events, with request and response types distinct from those of
    /// ICallEventsService.GetCallEvents.
    /// </summary>
    [OperationContract]
    Task<GetCampaignCallEventsResponse> GetCampaignCallEventsAsync(GetCampaignCallEventsRequest request, CallContext callContext = default);

    /// <summary>
    /// Bulk counterpart of DeleteCampaignAsync, with its own request and response types.
    /// </summary>
    [OperationContract]
    Task<BulkDeleteCampaignsResponse> BulkDeleteCampaignsAsync(BulkDeleteCampaignsRequest request, CallContext callContext = default);

    /// <summary>
    /// Bulk counterpart of UpdateCampaignStatusAsync, likewise with dedicated request and response
    /// types.
    /// </summary>
    [OperationContract]
    Task<BulkUpdateCampaignStatusResponse> BulkUpdateCampaignStatusAsync(BulkUpdateCampaignStatusRequest request, CallContext callContext = default);

    /// <summary>
    ///     Gets paginated list of campaigns for a contact.
    /// </summary>
    /// <param name="request">The request query parameters</param>
    /// <param name="context">The <see cref="CallContext"></see> for the request.</param>
    /// <returns>The <see cref="ListContactCampaignsResponse"></see> for the request.</returns>
    [OperationContract]
    Task<ListContactCampaignsResponse> ListContactCampaignsAsync(ListContactCampaignsRequest request, CallContext context = default);

    [OperationContract]
    Task<GetContactsFromCallListResponse> GetContactsFromCallListAsync(GetContactsFromCallListRequest request,
        CallContext context = default);

    /// <summary>
    /// Script operations: add, list, get, delete and update each map to one request and response
    /// pair.
    /// </summary>
    [OperationContract]
    Task<AddScriptResponse> AddScriptAsync(AddScriptRequest request, CallContext context = default);

    [OperationContract]
    Task<ListScriptsResponse> ListScriptsAsync(ListScriptsRequest request, CallContext context = default);

    [OperationContract]
    Task<GetScriptResponse> GetScriptAsync(GetScriptRequest request, CallContext context = default);

    [OperationContract]
    Task<DeleteScriptResponse> DeleteScriptAsync(DeleteScriptRequest request, CallContext context = default);

    [OperationContract]
    Task<UpdateScriptResponse> UpdateScriptAsync(UpdateScriptRequest request, CallContext context = default);
}
