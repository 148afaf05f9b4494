/*
 * Script update payload. When DataAnnotations validation runs, Name is capped at 50 characters,
 * Description at 200 and ScriptBody at 2000. Required rejects empty strings, so the empty defaults
 * fail validation, and Id has no Required attribute at all.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class UpdateScriptRequest
{
	[DataMember(Order = 1)]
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
	[StringLength(200)]
	public string Description { get; set; } = string.Empty;

	[DataMember(Order = 5)]
	public bool IsDefaultScript { get; set; }

	[DataMember(Order = 6)]
	[Required]
	[StringLength(2000)]
	public string ScriptBody { get; set; } = string.Empty;
}
