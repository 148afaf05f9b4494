/*
 * Contracts for loading one team document by a Required id; the response carries a
 * TeamDocumentData or an error.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class GetTeamDocumentRequest
{
    [DataMember(Order = 1)]
    [Required]
    public string TeamDocumentId { get; set; } = string.Empty;
}

[DataContract]
public class GetTeamDocumentResponse : GrpcDataResponse<TeamDocumentData>
{
    public GetTeamDocumentResponse(TeamDocumentData data)
    {
        Data = data;
    }

    /// <summary>
    /// Data is not assigned on error and stays null.
    /// </summary>
    public GetTeamDocumentResponse(GrpcError error)
    {
        Error = error;
    }

    public GetTeamDocumentResponse() { }

    /// <summary>
    /// Error is serialized in the data contract but excluded from System.Text.Json output.
    /// </summary>
    [DataMember(Order = 1)]
    [JsonIgnore]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override TeamDocumentData Data { get; set; }
}
