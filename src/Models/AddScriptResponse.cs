/*
 * Result of adding a script, holding the new ScriptData or an error. The public parameterless
 * constructor leaves both null.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class AddScriptResponse : GrpcDataResponse<ScriptData>
{
    public AddScriptResponse(ScriptData data)
    {
        Data = data;
    }

    public AddScriptResponse(GrpcError error)
    {
        Error = error;
    }

    public AddScriptResponse()
    {
    }

    /// <summary>
    /// This JsonIgnore is the Newtonsoft attribute, so it hides Error only from Newtonsoft.Json,
    /// not from System.Text.Json.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public override ScriptData? Data { get; set; }
}
