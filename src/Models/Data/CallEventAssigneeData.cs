/*
 * Serializable link between one call event and one user by their ids, both defaulting to empty
 * strings.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.Data;

[DataContract]
public class CallEventAssigneeData
{
	[DataMember(Order = 1)]
	public string CallEventId { get; set; } = string.Empty;

	[DataMember(Order = 2)]
	public string UserId { get; set; } = string.Empty;
}
