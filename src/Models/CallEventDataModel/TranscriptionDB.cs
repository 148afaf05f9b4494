/*
 * Describes a transcription result: its local and remote URLs, the service and engine that
 * produced it, confidence, length, file size and creation time. The numeric fields are nullable,
 * so missing values stay null instead of becoming zero.
 */
using System;
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Attributes;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class TranscriptionDB
{
    [DataMember(Order = 1)]
    public string RemoteId { get; set; } = string.Empty;

    [DataMember(Order = 2)]
    [AttachSharedAccessToken]
    public string TranscriptionUrl { get; set; } = string.Empty;

    [DataMember(Order = 3)]
    public string RemoteTranscriptionUrl { get; set; } = string.Empty;

    [DataMember(Order = 4)]
    public string ServiceName { get; set; } = string.Empty;

    [DataMember(Order = 5)]
    public string ServiceEngine { get; set; } = string.Empty;

    [DataMember(Order = 6)]
    public decimal? ServiceConfidence { get; set; }

    /// <summary>
    /// Length is in milliseconds and size in bytes, both held as long.
    /// </summary>
    [DataMember(Order = 7)]
    public long? TranscriptionLengthInMilliSeconds { get; set; }

    [DataMember(Order = 8)]
    public long? FileSizeInByte { get; set; }

    [DataMember(Order = 9)]
    public DateTime? CreatedTime { get; set; }
}
