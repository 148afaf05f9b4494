/*
 * Serializable assignee summary, used by CampaignBasicData.Assignee, whose hunt group fields and
 * IndividualCount are all nullable, so a reader must allow for each of them being absent.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.Data;

[DataContract]
public class AssigneeSummaryData
{
	[DataMember(Order = 1)]
	public AssigneeType Type { get; set; }

	[DataMember(Order = 2)]
	public string? HuntGroupId { get; set; }

	[DataMember(Order = 3)]
	public string? HuntGroupName { get; set; }

	[DataMember(Order = 4)]
	public int? IndividualCount { get; set; }
}
