/*
 * Request that names a campaign and a Days count defaulting to 1; System.Text.Json skips
 * CampaignId, but the data contract keeps it.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class OptimizeCampaignRequest
{
	[JsonIgnore]
	[DataMember(Order = 1)]
	public string CampaignId { get; set; } = string.Empty;

	[DataMember(Order = 2)]
	public int Days { get; set; } = 1;
}
