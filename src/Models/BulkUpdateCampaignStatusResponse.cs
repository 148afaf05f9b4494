using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

/// <summary>
/// Returns the basic data of the updated campaigns, or an error. The error and protected
/// constructors set Data to an empty array, so Data is never left null by construction.
/// </summary>
[DataContract]
public class BulkUpdateCampaignStatusResponse : GrpcListResponse<CampaignBasicData>
{
    public BulkUpdateCampaignStatusResponse(CampaignBasicData[] data)
    {
        Data = data;
    }

    public BulkUpdateCampaignStatusResponse(GrpcError error)
    {
        Error = error;
        // Data is non-nullable, so the error result carries an empty list rather than null.
        Data = [];
    }
    
    protected BulkUpdateCampaignStatusResponse()
    {
        Data = [];
    }
    
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }
    [DataMember(Order = 2)]
    public override CampaignBasicData[] Data { get; set; }
}
