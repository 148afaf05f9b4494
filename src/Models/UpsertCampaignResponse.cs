/*
 * Response that holds either the upserted CampaignData or a GrpcError. Data stays null after the
 * error constructor or the protected parameterless constructor, and System.Text.Json output skips
 * Error.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class UpsertCampaignResponse : GrpcDataResponse<CampaignData>
{
	public UpsertCampaignResponse(CampaignData data)
	{
		Data = data;
	}

	public UpsertCampaignResponse(GrpcError error)
	{
		Error = error;
	}

	protected UpsertCampaignResponse()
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
