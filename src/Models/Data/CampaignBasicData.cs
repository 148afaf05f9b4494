/*
 * Serializable campaign summary combining identity (Id and RemoteId), status and dates, an
 * assignee summary, call counters and display hints such as Colour and HighPriority. Only EndDate
 * and InboundNumber are nullable, and Assignee defaults to an empty summary rather than null.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.Data;

[DataContract]
public class CampaignBasicData
{
	[DataMember(Order = 1)]
	public string Id { get; set; } = string.Empty;

	[DataMember(Order = 2)]
	public string RemoteId { get; set; } = string.Empty;

	[DataMember(Order = 3)]
	public string Name { get; set; } = string.Empty;

	[DataMember(Order = 4)]
	public CampaignStatus Status { get; set; }

	[DataMember(Order = 5)]
	public DateTime StartDate { get; set; }

	[DataMember(Order = 6)]
	public DateTime? EndDate { get; set; }

	[DataMember(Order = 7)]
	public AssigneeSummaryData Assignee { get; set; } = new();

	/// <summary>
	/// LandedCallCount and TotalCallCount are plain ints, so they read as 0 when they were never
	/// set rather than as missing.
	/// </summary>
	[DataMember(Order = 8)]
	public int LandedCallCount { get; set; }

	[DataMember(Order = 9)]
	public int TotalCallCount { get; set; }

	[DataMember(Order = 10)]
	public bool HighPriority { get; set; }

	[DataMember(Order = 11)]
	public string Colour { get; set; } = string.Empty;

	[DataMember(Order = 12)]
	public bool IsDraft { get; set; }

	[DataMember(Order = 13)]
	public DateTime CreatedDate { get; set; }

	[DataMember(Order = 14)]
	public PhoneNumberData? InboundNumber { get; set; }
}
