/*
 * Serializable view of one call event, flattened with the user's names and photo URL, the
 * campaign's name and colour, and the full contact, so a client can show the event without further
 * lookups. Arrays and the nested Contact default to empty instances rather than null. Only the two
 * scheduled times and Note are nullable, and CreatedDate falls back to DateTime.MinValue when it
 * is not set.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.Data;

[DataContract]
public class CallEventData
{
	[DataMember(Order = 1)]
	public string Id { get; set; } = string.Empty;

	[DataMember(Order = 2)]
	public string ContactId { get; set; } = string.Empty;

	[DataMember(Order = 3)]
	public string UserId { get; set; } = string.Empty;

	[DataMember(Order = 4)]
	public string UserFirstName { get; set; } = string.Empty;

	[DataMember(Order = 5)]
	public string UserLastName { get; set; } = string.Empty;

	[DataMember(Order = 6)]
	public string UserPhotoUrl { get; set; } = string.Empty;

	[DataMember(Order = 7)]
	public string CampaignId { get; set; } = string.Empty;

	[DataMember(Order = 8)]
	public string CampaignName { get; set; } = string.Empty;

	[DataMember(Order = 9)]
	public string CampaignColour { get; set; } = string.Empty;

	/// <summary>
	/// Both schedule bounds are nullable independently, so an event may carry neither, either or
	/// both.
	/// </summary>
	[DataMember(Order = 10)]
	public DateTime? ScheduledTime { get; set; }

	[DataMember(Order = 11)]
	public DateTime? ScheduledEndTime { get; set; }

	[DataMember(Order = 12)]
	public InteractionData[] Interactions { get; set; } = [];

	[DataMember(Order = 13)]
	public ActionType[] Outcomes { get; set; } = [];

	[DataMember(Order = 14)]
	public ScheduleType ScheduleType { get; set; }

	[DataMember(Order = 15)]
	public DateTime CreatedDate { get; set; }

	[DataMember(Order = 16)]
	public ContactData Contact { get; set; } = new();

	[DataMember(Order = 17)]
	public string? Note { get; set; }
}
