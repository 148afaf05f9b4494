/*
 * Response that holds either the updated ScriptData or a GrpcError. Only the ScriptData
 * constructor sets Data, so Data is null after the error constructor or the public parameterless
 * constructor, and System.Text.Json skips Error.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class UpdateScriptResponse : GrpcDataResponse<ScriptData>
{
	public UpdateScriptResponse(GrpcError error)
	{
		Error = error;
	}

	public UpdateScriptResponse(ScriptData data)
	{
		Data = data;
	}

	public UpdateScriptResponse()
	{
	}

	/// <inheritdoc />
	[JsonIgnore]
	[DataMember(Order = 1)]
	public override GrpcError? Error { get; set; }

	/// <inheritdoc />
	[DataMember(Order = 2)]
	public override ScriptData Data { get; set; }
}
