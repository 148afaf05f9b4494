/*
 * Request and response contracts for a paged list of a campaign's call events, optionally narrowed
 * by a CampaignEventStatus. The request combines paging input, a campaign id and the status. The
 * response returns one page of CallEventData plus PaginationData, or an error with empty data and
 * blank paging.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Enums;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Request;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class GetCampaignCallEventsRequest
{
    public GetCampaignCallEventsRequest(GrpcPagedRequest paginationData, string campaignId, CampaignEventStatus? status)
    {
        PaginationData = paginationData;
        CampaignId = campaignId;
        Status = status;
    }

    /// <summary>
    /// Paging defaults to a new GrpcPagedRequest, and CampaignId falls back to its empty-string
    /// initializer.
    /// </summary>
    protected GetCampaignCallEventsRequest()
    {
        PaginationData = new GrpcPagedRequest();
    }

    [DataMember(Order = 1)]
    public GrpcPagedRequest PaginationData { get; set; }

    [DataMember(Order = 2)]
    public string CampaignId { get; set; } = string.Empty;

    /// <summary>
    /// Status is nullable, so a request may carry no status at all.
    /// </summary>
    [DataMember(Order = 3)]
    public CampaignEventStatus? Status { get; set; }
}

[DataContract]
public class GetCampaignCallEventsResponse : GrpcPagedListResponse<CallEventData>
{
    public GetCampaignCallEventsResponse(CallEventData[] callEvents, PaginationData pagination)
    {
        Data = callEvents;
        Pagination = pagination;
    }

    /// <summary>
    /// An error still yields an empty Data array and a blank PaginationData rather than nulls.
    /// </summary>
    public GetCampaignCallEventsResponse(GrpcError error)
    {
        Error = error;
        Data = [];
        Pagination = new PaginationData();
    }

    protected GetCampaignCallEventsResponse()
    {
        Data = [];
        Pagination = new PaginationData();
    }

    /// <summary>
    /// Error is serialized in the data contract but excluded from System.Text.Json output.
    /// </summary>
    [DataMember(Order = 1)]
    [JsonIgnore]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override CallEventData[] Data { get; set; }

    [DataMember(Order = 3)]
    public override PaginationData Pagination { get; set; }
}
