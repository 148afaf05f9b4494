using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.Data;

/// <summary>
/// FileSize is a long byte count, so sizes beyond int.MaxValue fit, unlike
/// CampaignFileData.FileSize. CreatedDate is non-nullable and falls back to DateTime.MinValue.
/// </summary>
[DataContract]
public class TeamDocumentFileData
{
    [DataMember(Order = 1)]
    public string Id { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the name
    /// </summary>
    [DataMember(Order = 2)]
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the type of the file
    /// </summary>
    [DataMember(Order = 3)]
    public string FileType { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the file extension
    /// </summary>
    [DataMember(Order = 4)]
    public string FileExtension { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the file URL
    /// </summary>
    [DataMember(Order = 5)]
    public string FileUrl { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the size of the file in bytes
    /// </summary>
    [DataMember(Order = 6)]
    public long FileSize { get; set; }

    /// <summary>
    /// Gets or sets the created date
    /// </summary>
    [DataMember(Order = 7)]
    public DateTime CreatedDate { get; set; }
}
