/*
 * Contracts for deleting one document from a campaign; the response carries no payload beyond an
 * optional error.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class DeleteCampaignDocumentRequest
{
    [DataMember(Order = 1)]
    public string CampaignId { get; set; } = string.Empty;

    [DataMember(Order = 2)]
    public string DocumentId { get; set; } = string.Empty;
}

[DataContract]
public class DeleteCampaignDocumentResponse : GrpcResponse
{
    public DeleteCampaignDocumentResponse(GrpcError error)
    {
        Error = error;
    }

    /// <summary>
    /// Success is expressed by constructing the response without an Error.
    /// </summary>
    public DeleteCampaignDocumentResponse() { }

    [DataMember(Order = 1)]
    [JsonIgnore]
    public override GrpcError Error { get; set; }
}
