/*
 * Contracts for loading a campaign's scripts by campaign id. The response wraps the whole
 * CampaignScriptData array as a single data value.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;


[DataContract]
public class GetCampaignScriptRequest
{
    [DataMember(Order = 1)]
    public string CampaignId { get; set; } = string.Empty;
}

[DataContract]
public class GetCampaignScriptResponse : GrpcDataResponse<CampaignScriptData[]>
{
    public GetCampaignScriptResponse(CampaignScriptData[] data)
    {
        Data = data;
    }

    /// <summary>
    /// Unlike list responses, Data is not set to an empty array on error and stays null.
    /// </summary>
    public GetCampaignScriptResponse(GrpcError error)
    {
        Error = error;
    }

    protected GetCampaignScriptResponse() { }

    /// <summary>
    /// Error is excluded from System.Text.Json output but kept in the data contract.
    /// </summary>
    [DataMember(Order = 1)]
    [JsonIgnore]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override CampaignScriptData[] Data { get; set; }
}
