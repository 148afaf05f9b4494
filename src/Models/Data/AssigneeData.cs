/*
 * Serializable assignee entry in which Type says what kind of assignee Id names and TeamId scopes
 * it; both strings default to empty.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.Data;

[DataContract]
public class AssigneeData
{
	[DataMember(Order = 1)]
	public AssigneeType Type { get; set; }

	[DataMember(Order = 2)]
	public string Id { get; set; } = string.Empty;

	[DataMember(Order = 3)]
	public string TeamId { get; set; } = string.Empty;
}
