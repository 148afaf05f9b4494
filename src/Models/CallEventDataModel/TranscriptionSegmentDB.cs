/*
 * Represents one timed segment of a transcript: start and end offsets, the speaker's name and
 * type, and the spoken text, under its own GUID string id.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class TranscriptionSegmentDB
{
    [DataMember(Order = 1)]
    public string Id { get; set; } = $"{Guid.NewGuid()}";

    /// <summary>
    /// These are TimeSpan offsets, and nothing checks that EndTime comes after StartTime.
    /// </summary>
    [DataMember(Order = 2)]
    public TimeSpan StartTime { get; set; }

    [DataMember(Order = 3)]
    public TimeSpan EndTime { get; set; }

    [DataMember(Order = 4)]
    public string SpeakerName { get; set; } = string.Empty;

    /// <summary>
    /// Not nullable, so an unset value is the enum's zero value.
    /// </summary>
    [DataMember(Order = 5)]
    public SpeakerType SpeakerType { get; set; }

    /// <summary>
    /// Declared nullable but starts as an empty string.
    /// </summary>
    [DataMember(Order = 6)]
    public string? Content { get; set; } = string.Empty;
}
