/*
 * Stores a note by a user about a contact and call record, with a title, text in several formats,
 * tenant and audit fields, and a soft-delete flag. The type carries DataContract, System.Text.Json
 * and Newtonsoft.Json attributes, so each serializer sees a slightly different shape.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class NoteDB
{
    [DataMember(Order = 1)]
    public string AuthorUserId { get; set; } = string.Empty;

    [DataMember(Order = 2)]
    public string ContactId { get; set; } = string.Empty;

    [DataMember(Order = 3)]
    public string CallRecordId { get; set; } = string.Empty;

    [DataMember(Order = 4)]
    public string Title { get; set; } = string.Empty;

    /// <summary>
    /// Still a data member at Order 5, so it keeps serializing. Any code that reads or writes it
    /// gets an obsolete warning pointing to MarkdownText.
    /// </summary>
    [Obsolete("HTMLText is deprecated. Use MarkdownText instead.")]
    [DataMember(Order = 5)]
    public string HTMLText { get; set; } = string.Empty;

    [DataMember(Order = 6)]
    public string MarkdownText { get; set; } = string.Empty;

    [DataMember(Order = 7)]
    public string PlainText { get; set; } = string.Empty;

    [DataMember(Order = 8)]
    public string RemoteId { get; set; } = string.Empty;

    /// <summary>
    /// Both JSON serializers write this as lower-case "id", while the DataContract member name
    /// stays Id.
    /// </summary>
    [DataMember(Order = 9)]
    [JsonPropertyName("id")]
    [Newtonsoft.Json.JsonProperty("id")]
    public string Id { get; set; } = $"{Guid.NewGuid()}";

    [DataMember(Order = 10)]
    [StringLength(55)]
    public string TenantCode { get; set; } = string.Empty;

    [DataMember(Order = 11)]
    public System.DateTime? CreatedDate { get; set; }

    [DataMember(Order = 12)]
    [StringLength(55)]
    public string? CreatedBy { get; set; }

    [DataMember(Order = 13)]
    public System.DateTime? ModifiedDate { get; set; }

    [DataMember(Order = 14)]
    [StringLength(55)]
    public string? ModifiedBy { get; set; }

    /// <summary>
    /// Hidden from both JSON serializers but still a data member, so the soft-delete state appears
    /// in DataContract output and not in JSON.
    /// </summary>
    [DataMember(Order = 15)]
    [JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public bool? IsDeleted { get; set; }

    [DataMember(Order = 16)]
    [JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public DateTime? DeletedDateTime { get; set; }
}
