/*
 * Contracts for deleting a script by id; the response holds only an optional error.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class DeleteScriptRequest
{
    [DataMember(Order = 1)]
    public string ScriptId { get; set; } = string.Empty;
}

[DataContract]
public class DeleteScriptResponse : GrpcResponse
{
    /// <summary>
    /// The parameterless constructor signals success, since no Error is set.
    /// </summary>
    public DeleteScriptResponse() { }

    public DeleteScriptResponse(GrpcError error)
    {
        Error = error;
    }

    [DataMember(Order = 1)]
    [JsonIgnore]
    public override GrpcError Error { get; set; }
}
