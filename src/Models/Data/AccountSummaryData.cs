/*
 * Serializable pair of an account id and name, both defaulting to empty strings instead of null.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.Data;

[DataContract]
public class AccountSummaryData
{
	[DataMember(Order = 1)]
	public string Id { get; set; } = string.Empty;

	[DataMember(Order = 2)]
	public string Name { get; set; } = string.Empty;
}
