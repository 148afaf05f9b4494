/*
 * Request that sets a campaign's Status together with string lists of documents and scripts.
 * CampaignId is kept out of JSON, and both arrays default to empty.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class UpdateCampaignStatusRequest
{
	[DataMember(Order = 1)]
	[JsonIgnore]
	public string CampaignId { get; set; } = string.Empty;


	[DataMember(Order = 2)]
	public CampaignStatus Status { get; set; }

	[DataMember(Order = 3)]
	public string[] Documents { get; set; } = [];

	[DataMember(Order = 4)]
	public string[] Scripts { get; set; } = [];
}
