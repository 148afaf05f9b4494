using Newtonsoft.Json;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

/// <summary>
/// The JsonProperty names apply only under Newtonsoft. ETag and Type are get-only, so each
/// implementing document supplies them itself.
/// </summary>
public interface IDocument
{
    /// <summary>
    /// Unique Id for each document object
    /// </summary>
    [JsonProperty(PropertyName = "id")]
    string Id { get; set; }

    /// <summary>
    /// Version/Etag
    /// </summary>
    [JsonProperty(PropertyName = "_etag")]
    public string ETag { get; }

    /// <summary>
    /// Type of Document
    /// </summary>
    public string Type { get; }

    /// <summary>
    /// Date and Time when document Created
    /// </summary>
    public DateTime CreatedDate { get; set; }

    /// <summary>
    /// Last Date and time when document updated
    /// </summary>
    public DateTime? LastModifiedDate { get; set; }

    /// <summary>
    /// Document mark as Deleted
    /// </summary>
    public bool IsDeleted { get; set; }

}
