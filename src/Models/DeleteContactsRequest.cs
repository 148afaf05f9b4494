/*
 * Contracts for removing contacts from a campaign; a successful response carries a CampaignData.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class DeleteContactsRequest
{
    /// <summary>
    /// CampaignId is in the data contract but excluded from System.Text.Json, so it never appears
    /// in a JSON body.
    /// </summary>
    [DataMember(Order = 1)]
    [JsonIgnore]
    public string CampaignId { get; set; } = string.Empty;

    [DataMember(Order = 2)]
    public string[] ContactIds { get; set; } = [];
}

[DataContract]
public class DeleteContactsResponse : GrpcDataResponse<CampaignData>
{
    public DeleteContactsResponse(CampaignData data)
    {
        Data = data;
    }

    /// <summary>
    /// Data is not assigned here and stays null on error.
    /// </summary>
    public DeleteContactsResponse(GrpcError error)
    {
        Error = error;
    }
    protected DeleteContactsResponse() { }

    [DataMember(Order = 1)]
    [JsonIgnore]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override CampaignData Data { get; set; }
}
