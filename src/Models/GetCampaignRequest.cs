/*
 * Contracts for loading one campaign by id; the response carries a CampaignData or an error.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class GetCampaignRequest
{
    [DataMember(Order = 1)]
    public string CampaignId { get; set; } = string.Empty;
}

[DataContract]
public class GetCampaignResponse : GrpcDataResponse<CampaignData>
{
    public GetCampaignResponse(CampaignData data)
    {
        Data = data;
    }

    /// <summary>
    /// Data is not assigned on error and stays null.
    /// </summary>
    public GetCampaignResponse(GrpcError error)
    {
        Error = error;
    }

    protected GetCampaignResponse() { }

    /// <summary>
    /// Error is serialized in the data contract but excluded from System.Text.Json output.
    /// </summary>
    [DataMember(Order = 1)]
    [JsonIgnore]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override CampaignData Data { get; set; }
}
