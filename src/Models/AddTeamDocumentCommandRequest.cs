/*
 * Team document upload in a serializable shape, with the file carried as TeamDocumentFileData.
 * Name is limited to 50 characters and Description to 2000.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class AddTeamDocumentCommandRequest
{
    [DataMember(Order = 1)]
    [Required]
    public string TeamId { get; set; } = string.Empty;

    [DataMember(Order = 2)]
    [Required]
    [StringLength(50)]
    public string Name { get; set; } = string.Empty;

    [DataMember(Order = 3)]
    [Required]
    [StringLength(2000)]
    public string Description { get; set; } = string.Empty;

    [DataMember(Order = 4)]
    public bool IsDefault { get; set; }

    [DataMember(Order = 5)]
    public string CreatedBy { get; set; } = string.Empty;
    
    [DataMember(Order = 6)]
    [Required]
    public TeamDocumentFileData UploadedFile { get; set; } = null!;
}
