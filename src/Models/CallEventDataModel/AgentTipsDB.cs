/*
 * Records one coaching tip tied to a transcript: the selected text, a note, its author, the time
 * and the tip kind. A new instance gets a fresh GUID string Id and a UTC creation time.
 */
using System;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class AgentTipsDB
{
    [DataMember(Order = 1)]
    public string Id { get; set; } = $"{Guid.NewGuid()}";

    /// <summary>
    /// Both the System.Text.Json and the Newtonsoft attributes name the JSON property, so either
    /// serializer reads and writes the same camelCase key.
    /// </summary>
    [DataMember(Order = 2)]
    [JsonPropertyName("selectedText")]
    [JsonProperty("selectedText")]
    public string? SelectedText { get; set; }

    [DataMember(Order = 3)]
    [JsonPropertyName("tipsNote")]
    [JsonProperty("tipsNote")]
    public string? TipsNote { get; set; }

    [DataMember(Order = 4)]
    [JsonPropertyName("transcriptId")]
    [JsonProperty("transcriptId")]
    public string? TranscriptId { get; set; }

    [DataMember(Order = 5)]
    [JsonPropertyName("createdBy")]
    [JsonProperty("createdBy")]
    public string? CreatedBy { get; set; }

    /// <summary>
    /// The default comes from DateTime.UtcNow when the object is built, so its Kind is Utc.
    /// </summary>
    [DataMember(Order = 6)]
    [JsonPropertyName("createdAt")]
    [JsonProperty("createdAt")]
    public DateTime? CreatedAt { get; set; } = DateTime.UtcNow;

    [DataMember(Order = 7)]
    [JsonPropertyName("type")]
    [JsonProperty("type")]
    public CoachingTip? Type { get; set; }
}
