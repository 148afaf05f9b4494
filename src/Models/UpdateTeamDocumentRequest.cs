/*
 * Team document update payload. All four strings are Required, so their empty-string defaults fail
 * DataAnnotations validation, and Name and Description are capped at 50 and 2000 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class UpdateTeamDocumentRequest
{
	[DataMember(Order = 1)]
	[Required]
	public string Id { get; set; } = string.Empty;

	[DataMember(Order = 2)]
	[Required]
	public string TeamId { get; set; } = string.Empty;

	[DataMember(Order = 3)]
	[Required]
	[StringLength(50)]
	public string Name { get; set; } = string.Empty;

	[DataMember(Order = 4)]
	[Required]
	[StringLength(2000)]
	public string Description { get; set; } = string.Empty;

	[DataMember(Order = 5)]
	public bool IsDefault { get; set; }
}
