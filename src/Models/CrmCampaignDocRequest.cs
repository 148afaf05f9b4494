/*
 * Request and response contracts for fetching CRM document metadata by remote id, with members
 * serialized in DataMember order.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class CrmCampaignDocRequest
{
    [DataMember(Order = 1)]
    public string RemoteId { get; set; } = string.Empty;
}

[DataContract]
public class CrmCampaignDocResponse : GrpcListResponse<CrmDocumentMetadata>
{
    public CrmCampaignDocResponse(CrmDocumentMetadata[] data)
    {
        Data = data;
    }

    /// <summary>
    /// An error response carries an empty Data array rather than null.
    /// </summary>
    public CrmCampaignDocResponse(GrpcError error)
    {
        Error = error;
        Data = [];
    }

    /// <summary>
    /// The protected constructor also starts Data empty.
    /// </summary>
    protected CrmCampaignDocResponse()
    {
        Data = [];
    }

    /// <summary>
    /// Error takes part in the data contract but is left out of System.Text.Json output.
    /// </summary>
    [DataMember(Order = 1)]
    [JsonIgnore]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override CrmDocumentMetadata[] Data { get; set; }
}
