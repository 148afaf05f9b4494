/*
 * Request and response contracts for a paged, searchable CRM campaign list. The request pairs
 * paging input with a search term. The response returns one page of CrmCampaignData with its
 * PaginationData, or an error.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Request;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class CrmCampaignsListRequest
{
    public CrmCampaignsListRequest(GrpcPagedRequest paginationData, string searchTerm)
    {
        PaginationData = paginationData;
        SeachTerm = searchTerm;
    }

    /// <summary>
    /// Paging defaults to a new GrpcPagedRequest, so PaginationData is never null. SeachTerm has no
    /// initializer and stays null here.
    /// </summary>
    protected CrmCampaignsListRequest()
    {
        PaginationData = new GrpcPagedRequest();
    }

    [DataMember(Order = 1)]
    public GrpcPagedRequest PaginationData { get; set; }

    [DataMember(Order = 2)]
    public string SeachTerm { get; set; }
}

[DataContract]
public class CrmCampaignsListResponse : GrpcPagedListResponse<CrmCampaignData>
{
    public CrmCampaignsListResponse(CrmCampaignData[] data, PaginationData pagination)
    {
        Data = data;
        Pagination = pagination;
    }

    /// <summary>
    /// On error, Data is an empty array and Pagination is a blank PaginationData, so callers can
    /// read both without null checks.
    /// </summary>
    public CrmCampaignsListResponse(GrpcError error)
    {
        Error = error;
        Data = [];
        Pagination = new PaginationData();
    }

    protected CrmCampaignsListResponse()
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
    public override CrmCampaignData[] Data { get; set; }

    [DataMember(Order = 3)]
    public override PaginationData Pagination { get; set; }
}
