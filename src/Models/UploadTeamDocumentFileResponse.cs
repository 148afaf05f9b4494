/*
 * Response that holds either TeamDocumentFileData or a GrpcError, with Data left null unless the
 * data constructor is used. Error carries no JsonIgnore here, so it is written out in JSON as well
 * as in the data contract.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class UploadTeamDocumentFileResponse : GrpcDataResponse<TeamDocumentFileData>
{
	public UploadTeamDocumentFileResponse(TeamDocumentFileData data)
	{
		Data = data;
	}

	public UploadTeamDocumentFileResponse(GrpcError error)
	{
		Error = error;
	}

	public UploadTeamDocumentFileResponse()
	{
	}

	/// <inheritdoc />
	[DataMember(Order = 1)]
	public override GrpcError? Error { get; set; }

	/// <inheritdoc />
	[DataMember(Order = 2)]
	public override TeamDocumentFileData Data { get; set; }
}
