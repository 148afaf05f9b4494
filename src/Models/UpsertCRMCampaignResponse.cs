/*
 * Response with no payload, only an optional GrpcError. The error constructor chains to the
 * parameterless one before it assigns Error, and System.Text.Json output skips Error.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class UpsertCRMCampaignResponse : GrpcResponse
{
	public UpsertCRMCampaignResponse()
	{
	}

	public UpsertCRMCampaignResponse(GrpcError error) : this() => Error = error;

	/// <inheritdoc />
	[JsonIgnore]
	[DataMember(Order = 1)]
	public override GrpcError? Error { get; set; }
}
