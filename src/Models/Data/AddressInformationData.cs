/*
 * Serializable postal address; all four parts are optional strings with no initializer, so each
 * one is null unless it is set.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.Data;

[DataContract]
public class AddressInformationData
{
	[DataMember(Order = 1)]
	public string? Street { get; set; }

	[DataMember(Order = 2)]
	public string? City { get; set; }

	[DataMember(Order = 3)]
	public string? Country { get; set; }

	[DataMember(Order = 4)]
	public string? PostalCode { get; set; }
}
