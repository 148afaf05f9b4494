/*
 * Contracts for loading one script by a Required id; the response carries a ScriptData or an
 * error.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class GetScriptRequest
{
    [DataMember(Order = 1)]
    [Required]
    public string ScriptId { get; set; } = string.Empty;
}

[DataContract]
public class GetScriptResponse : GrpcDataResponse<ScriptData>
{
    public GetScriptResponse(ScriptData data)
    {
        Data = data;
    }

    /// <summary>
    /// Data is not assigned on error and stays null.
    /// </summary>
    public GetScriptResponse(GrpcError error)
    {
        Error = error;
    }

    public GetScriptResponse() { }

    /// <summary>
    /// Data holds order 1 and Error order 2, the reverse of sibling contracts; swapping them
    /// changes the serialized layout.
    /// </summary>
    [DataMember(Order = 1)]
    public override ScriptData Data { get; set; }

    [DataMember(Order = 2)]
    [JsonIgnore]
    public override GrpcError Error { get; set; }
}
