/*
 * Contracts for deleting call lists from a campaign by id; a successful response carries a
 * CampaignData.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class DeleteCallListsRequest
{
    /// <summary>
    /// CampaignId is a data-contract member but is excluded from System.Text.Json, so it never
    /// appears in a JSON body.
    /// </summary>
    [DataMember(Order = 1)]
    [JsonIgnore]
    public string CampaignId { get; set; } = string.Empty;

    [DataMember(Order = 2)]
    public string[] CallListIds { get; set; } = [];
}

[DataContract]
public class DeleteCallListsResponse : GrpcDataResponse<CampaignData>
{
    public DeleteCallListsResponse(CampaignData data)
    {
        Data = data;
    }

    /// <summary>
    /// Data is not assigned here and stays null on error.
    /// </summary>
    public DeleteCallListsResponse(GrpcError error)
    {
        Error = error;
    }
    protected DeleteCallListsResponse() { }

    [DataMember(Order = 1)]
    [JsonIgnore]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override CampaignData Data { get; set; }
}
