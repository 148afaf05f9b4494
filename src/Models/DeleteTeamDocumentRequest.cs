/*
 * Contracts for deleting a team document. The request's id is marked Required for data-annotation
 * validation. The response reports either an error or a nullable deletion flag.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class DeleteTeamDocumentRequest
{
    [DataMember(Order = 1)]
    [Required]
    public string TeamDocumentId { get; set; } = string.Empty;
}

[DataContract]
public class DeleteTeamDocumentResponse : GrpcResponse
{
    public DeleteTeamDocumentResponse(GrpcError error)
    {
        Error = error;
    }

    /// <summary>
    /// IsDeleted is nullable, so a response can carry true, false or no answer; Error is left unset
    /// here.
    /// </summary>
    public DeleteTeamDocumentResponse(bool? isDeleted)
    {
        IsDeleted = isDeleted;
    }

    public DeleteTeamDocumentResponse() { }

    [DataMember(Order = 1)]
    [JsonIgnore]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public bool? IsDeleted { get; set; }
}
