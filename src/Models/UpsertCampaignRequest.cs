/*
 * Create-or-update payload for a campaign in which most members are nullable and stay null unless
 * set. The Scripts, Documents and CrmDocumentList arrays instead default to empty. Id and RemoteId
 * have no initializer, so each is null until it is assigned.
 */
using System.Runtime.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class UpsertCampaignRequest
{
	[DataMember(Order = 1)]
	public string Id { get; set; }

	[DataMember(Order = 2)]
	public string RemoteId { get; set; }

	[DataMember(Order = 3)]
	public string Name { get; set; } = string.Empty;

	[DataMember(Order = 4)]
	public string? Description { get; set; }

	/// <summary>
	/// Status, LeadAllocation, DiallingPreference, HighPriority and MarkAsInactive are nullable
	/// value types, so a null value here can be told apart from the type's default value.
	/// </summary>
	[DataMember(Order = 5)]
	public CampaignStatus? Status { get; set; }

	[DataMember(Order = 6)]
	public DateTime? StartDate { get; set; }

	[DataMember(Order = 7)]
	public DateTime? EndDate { get; set; }

	[DataMember(Order = 8)]
	public AssigneeData[]? Assignees { get; set; }

	[DataMember(Order = 9)]
	public string[]? CallListIds { get; set; }

	[DataMember(Order = 10)]
	public string[]? ContactIds { get; set; }

	[DataMember(Order = 11)]
	public string? Colour { get; set; }

	[DataMember(Order = 12)]
	public LeadAllocation? LeadAllocation { get; set; }

	[DataMember(Order = 13)]
	public string? InboundNumber { get; set; }

	[DataMember(Order = 14)]
	public DiallingPreference? DiallingPreference { get; set; }

	[DataMember(Order = 15)]
	public bool? HighPriority { get; set; }

	[DataMember(Order = 16)]
	public string[] Scripts { get; set; } = [];

	[DataMember(Order = 17)]
	public bool? MarkAsInactive { get; set; }

	/// <summary>
	/// CustomFieldData maps strings to strings and is null, not an empty dictionary, when it is not
	/// set.
	/// </summary>
	[DataMember(Order = 18)]
	public Dictionary<string, string>? CustomFieldData { get; set; }

	[DataMember(Order = 19)]
	public string[] Documents { get; set; } = [];
	
	[DataMember(Order = 20)]
	public string[] CrmDocumentList { get; set; } = [];
}
