/*
 * Campaign upsert expressed in remote identifiers: a tenant code, a remote campaign, a remote user
 * and optional remote contact ids. The four plain strings default to empty, while Description,
 * RemoteContactIds and both dates are nullable and stay null unless set.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class UpsertCRMCampaignRequest
{
	[DataMember(Order = 1)]
	public string TenantCode { get; set; } = string.Empty;

	[DataMember(Order = 2)]
	public string RemoteCampaignId { get; set; } = string.Empty;

	[DataMember(Order = 3)]
	public string RemoteUserId { get; set; } = string.Empty;

	[DataMember(Order = 4)]
	public string Name { get; set; } = string.Empty;

	[DataMember(Order = 5)]
	public string? Description { get; set; }

	[DataMember(Order = 6)]
	public string[]? RemoteContactIds { get; set; }

	[DataMember(Order = 7)]
	public DateTime? StartDate { get; set; }

	[DataMember(Order = 8)]
	public DateTime? EndDate { get; set; }
}
