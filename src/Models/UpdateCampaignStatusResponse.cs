/*
 * Response that holds either the updated CampaignData or a GrpcError. No constructor here gives
 * Data a default, so Data stays null on the error path and after the protected parameterless
 * constructor. System.Text.Json output hides Error.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class UpdateCampaignStatusResponse : GrpcDataResponse<CampaignData>
{
	public UpdateCampaignStatusResponse(CampaignData data)
	{
		Data = data;
	}

	public UpdateCampaignStatusResponse(GrpcError error)
	{
		Error = error;
	}

	protected UpdateCampaignStatusResponse()
	{
	}

	/// <inheritdoc />
	[JsonIgnore]
	[DataMember(Order = 1)]
	public override GrpcError? Error { get; set; }

	/// <inheritdoc />
	[DataMember(Order = 2)]
	public override CampaignData Data { get; set; }
}
