/*
 * Response that holds either an array of CallEventData or a GrpcError. The error constructor and
 * the protected parameterless constructor both set Data to an empty array, and System.Text.Json
 * output hides Error.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class OptimizeCampaignResponse : GrpcListResponse<CallEventData>
{
	public OptimizeCampaignResponse(CallEventData[] callEvents)
	{
		Data = callEvents;
	}

	public OptimizeCampaignResponse(GrpcError error)
	{
		Error = error;
		Data = [];
	}

	protected OptimizeCampaignResponse()
	{
		Data = [];
	}

	/// <inheritdoc />
	[JsonIgnore]
	[DataMember(Order = 1)]
	public override GrpcError? Error { get; set; }

	/// <inheritdoc />
	[DataMember(Order = 2)]
	public override CallEventData[] Data { get; set; }
}
