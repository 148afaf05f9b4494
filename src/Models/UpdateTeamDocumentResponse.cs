/*
 * Response that holds either the updated TeamDocumentData or a GrpcError. Only the data
 * constructor sets Data, so Data is null after the error constructor or the parameterless
 * constructor, and System.Text.Json output hides Error.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class UpdateTeamDocumentResponse : GrpcDataResponse<TeamDocumentData>
{
	public UpdateTeamDocumentResponse(TeamDocumentData data)
	{
		Data = data;
	}

	public UpdateTeamDocumentResponse(GrpcError error)
	{
		Error = error;
	}

	public UpdateTeamDocumentResponse()
	{
	}

	/// <inheritdoc />
	[JsonIgnore]
	[DataMember(Order = 1)]
	public override GrpcError? Error { get; set; }

	/// <inheritdoc />
	[DataMember(Order = 2)]
	public override TeamDocumentData Data { get; set; }
}
