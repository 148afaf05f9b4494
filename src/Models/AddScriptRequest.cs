/*
 * Input for creating a script for a team. Name, Description and ScriptBody are required, with
 * length limits of 50, 200 and 2000 characters. TeamId and CreatedBy carry no checks.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class AddScriptRequest
{
    [DataMember(Order = 1)]
    public string TeamId { get; set; } = string.Empty;
    
    [DataMember(Order = 2)]
    [Required]
    [StringLength(50)]
    public string Name { get; set; } = string.Empty;

    [DataMember(Order = 3)]
    [Required]
    [StringLength(200)]
    public string Description { get; set; } = string.Empty;

    [DataMember(Order = 4)]
    public bool IsDefaultScript { get; set; }

    [DataMember(Order = 5)]
    [Required]
    [StringLength(2000)]
    public string ScriptBody { get; set; } = string.Empty;

    [DataMember(Order = 6)]
    public string CreatedBy { get; set; } = string.Empty;
}
