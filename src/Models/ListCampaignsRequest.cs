/*
 * Request and response contracts for a paged campaign list. The request carries paging input and
 * optional filters: a user id, search term, CampaignStatus, a list-all flag and a high-priority
 * flag. The response returns one page of CampaignBasicData with PaginationData, or an error with
 * empty data and blank paging.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Request;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class ListCampaignsRequest
{
    /// <summary>
    /// The constructor takes userId before seachTerm, but on the wire SeachTerm is order 2 and
    /// UserId order 3.
    /// </summary>
    public ListCampaignsRequest(GrpcPagedRequest paginationData, string? userId, string seachTerm, CampaignStatus? status, bool? listAll, bool? onlyHighPriority)
    {
        PaginationData = paginationData;
        UserId = userId;
        SeachTerm = seachTerm;
        Status = status;
        ListAll = listAll;
        OnlyHighPriority = onlyHighPriority;
    }

    /// <summary>
    /// Only paging gets a default here; every filter stays null.
    /// </summary>
    protected ListCampaignsRequest()
    {
        PaginationData = new GrpcPagedRequest();
    }

    [DataMember(Order = 1)]
    public GrpcPagedRequest PaginationData { get; set; }

    [DataMember(Order = 2)]
    public string? SeachTerm { get; set; }

    [DataMember(Order = 3)]
    public string? UserId { get; set; }

    /// <summary>
    /// Nullable filters let a request leave status, list-all and high-priority unset, separately
    /// from false or a specific status.
    /// </summary>
    [DataMember(Order = 4)]
    public CampaignStatus? Status { get; set; }

    [DataMember(Order = 5)]
    public bool? ListAll { get; set; }

    [DataMember(Order = 6)]
    public bool? OnlyHighPriority { get; set; }
}

[DataContract]
public class ListCampaignsResponse : GrpcPagedListResponse<CampaignBasicData>
{
    public ListCampaignsResponse(CampaignBasicData[] data, PaginationData pagination)
    {
        Data = data;
        Pagination = pagination;
    }

    /// <summary>
    /// An error yields an empty Data array and a blank PaginationData, so callers can read both
    /// without null checks.
    /// </summary>
    public ListCampaignsResponse(GrpcError error)
    {
        Error = error;
        Data = [];
        Pagination = new PaginationData();
    }

    protected ListCampaignsResponse()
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
    public override CampaignBasicData[] Data { get; set; }

    [DataMember(Order = 3)]
    public override PaginationData Pagination { get; set; }
}
