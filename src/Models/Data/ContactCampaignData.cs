/*
 * Serializable short form of a campaign as listed for a contact: id, name, colour, priority flag
 * and status, with the strings defaulting to empty.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.Data;

[DataContract]
public class ContactCampaignData
{
	[DataMember(Order = 1)]
	public string Id { get; set; } = string.Empty;

	[DataMember(Order = 2)]
	public string Name { get; set; } = string.Empty;

	[DataMember(Order = 3)]
	public string Colour { get; set; } = string.Empty;

	[DataMember(Order = 4)]
	public bool HighPriority { get; set; }

	[DataMember(Order = 5)]
	public CampaignStatus Status { get; set; }
}
