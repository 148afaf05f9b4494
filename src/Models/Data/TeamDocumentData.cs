using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.Data;

/// <summary>
/// Unlike ScriptData, CreatedDate here is nullable, so an unset creation time stays null.
/// </summary>
[DataContract]
public class TeamDocumentData
{
    [DataMember(Order = 1)]
    public string Id { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the team identifier
    /// </summary>
    [DataMember(Order = 2)]
    public string TeamId { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the name
    /// </summary>
    [DataMember(Order = 3)]
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the description
    /// </summary>
    [DataMember(Order = 4)]
    public string Description { get; set; } = string.Empty;

    /// <summary>
    /// False unless set.
    /// </summary>
    [DataMember(Order = 5)]
    public bool IsDefault { get; set; }

    /// <summary>
    /// May be null, so a document can exist without file details.
    /// </summary>
    [DataMember(Order = 6)]
    public TeamDocumentFileData? File { get; set; }

    /// <summary>
    /// Gets or sets the created by
    /// </summary>
    [DataMember(Order = 7)]
    public string CreatedBy { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the created date
    /// </summary>
    [DataMember(Order = 8)]
    public DateTime? CreatedDate { get; set; }

    /// <summary>
    /// Gets or sets the last modified date
    /// </summary>
    [DataMember(Order = 9)]
    public DateTime? LastModifiedDate { get; set; }
}
