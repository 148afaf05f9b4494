/*
 * Result of adding call lists. Each public constructor fills only one side: the updated campaign
 * or an error. The protected constructor leaves both null.
 */
using CYVITIX.Campaigns.Contract.Models.Data;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;
[DataContract]
public class AddCallListsResponse : GrpcDataResponse<CampaignData>
{
    public AddCallListsResponse(CampaignData campaign)
    {
        Data = campaign;
    }

    public AddCallListsResponse(GrpcError error)
    {
        Error = error;
    }

    protected AddCallListsResponse()
    {
    }

    /// <summary>
    /// Hidden from System.Text.Json output, so JSON clients see only Data, while DataContract
    /// serializers still write it first.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public override CampaignData? Data { get; set; }
}
