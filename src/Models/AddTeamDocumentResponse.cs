/*
 * Result of adding a team document, holding the stored document data or an error. The
 * parameterless constructor leaves both null.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class AddTeamDocumentResponse : GrpcDataResponse<TeamDocumentData>
{
    public AddTeamDocumentResponse(GrpcError error)
    {
        Error = error;
    }

    public AddTeamDocumentResponse(TeamDocumentData data)
    {
        Data = data;
    }

    public AddTeamDocumentResponse()
    {
    }

    /// <summary>
    /// Dropped from System.Text.Json output, so JSON clients see only Data, while DataContract
    /// output still writes it as member 1.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public override TeamDocumentData? Data { get; set; }
}
