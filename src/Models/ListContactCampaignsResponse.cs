/*
 * Response for listing a contact's campaigns that holds either an array of ContactCampaignData or
 * a GrpcError. JsonIgnore drops Error from System.Text.Json output, but it stays in the data
 * contract.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class ListContactCampaignsResponse : GrpcListResponse<ContactCampaignData>
{
	public ListContactCampaignsResponse(ContactCampaignData[] data)
	{
		Data = data;
	}

	public ListContactCampaignsResponse(GrpcError error)
	{
		Error = error;
		// Sets an empty array so that Data is not null on the error path.
		Data = [];
	}

	protected ListContactCampaignsResponse()
	{
		Data = [];
	}

	/// <inheritdoc />
	[JsonIgnore]
	[DataMember(Order = 1)]
	public override GrpcError? Error { get; set; }

	/// <inheritdoc />
	[DataMember(Order = 2)]
	public override ContactCampaignData[] Data { get; set; }
}
