/*
 * Result of adding contacts. Each public constructor fills only one side: the updated campaign
 * data or an error. The protected constructor leaves both null.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class AddContactsResponse : GrpcDataResponse<CampaignData>
{
    public AddContactsResponse(CampaignData campaignData)
    {
        Data = campaignData;
    }

    public AddContactsResponse(GrpcError error)
    {
        Error = error;
    }

    protected AddContactsResponse()
    {
    }
    
    /// <summary>
    /// Left out of System.Text.Json output, so JSON clients see only Data, while DataContract
    /// serializers still write it as member 1.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public override CampaignData? Data { get; set; }
}
