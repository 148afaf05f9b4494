/*
 * Contracts for listing the user ids assigned to a campaign, with the request also carrying a
 * phone number.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class ListCampaignAssigneesRequest
{
    /// <summary>
    /// PhoneNumber and CampaignId have no initializers and are null unless set.
    /// </summary>
    [DataMember(Order = 1)]
    public string PhoneNumber { get; set; }

    [DataMember(Order = 2)]
    public string CampaignId { get; set; }
}

[DataContract]
public class ListCampaignAssigneesResponse : GrpcListResponse<string>
{
    public ListCampaignAssigneesResponse(string[] userIds)
    {
        Data = userIds;
    }

    /// <summary>
    /// Data keeps its empty-array initializer on error, because only Error is assigned.
    /// </summary>
    public ListCampaignAssigneesResponse(GrpcError error)
    {
        Error = error;
    }

    protected ListCampaignAssigneesResponse() { }
    [DataMember(Order = 1)]
    [JsonIgnore]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override string[] Data { get; set; } = [];
}
