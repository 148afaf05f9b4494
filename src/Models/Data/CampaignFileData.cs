using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.Data;

/// <summary>
/// FileSize is an int, so sizes above int.MaxValue (2,147,483,647) do not fit, unlike the long used
/// in TeamDocumentFileData.
/// </summary>
[DataContract]
public class CampaignFileData
{
    [DataMember(Order = 1)]
    public string Id { get; set; } = string.Empty;

    /// <summary>
    /// May be null, whereas Id defaults to an empty string.
    /// </summary>
    [DataMember(Order = 2)]
    public string? RemoteId { get; set; }

    /// <summary>
    /// Gets or sets the name
    /// </summary>
    [DataMember(Order = 3)]
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the file type
    /// </summary>
    [DataMember(Order = 4)]
    public string FileType { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the file extension
    /// </summary>
    [DataMember(Order = 5)]
    public string FileExtension { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the file URL
    /// </summary>
    [DataMember(Order = 6)]
    public string FileUrl { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the file size
    /// </summary>
    [DataMember(Order = 7)]
    public int FileSize { get; set; }

    /// <summary>
    /// Gets or sets the created date
    /// </summary>
    [DataMember(Order = 8)]
    public DateTime CreatedDate { get; set; }
}
