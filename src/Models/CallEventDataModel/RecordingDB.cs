/*
 * Describes a call recording: remote and local URLs, a lossy copy, duration, channels, status and
 * the service that made it. The mic and phone track URLs sit in private data-member fields. When a
 * field is empty, its URL is derived from LossyRecordingUrl by inserting a suffix before the
 * extension. Several URL properties carry AttachSharedAccessToken.
 */
using System;
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Attributes;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class RecordingDB
{
    /// <summary>
    /// Backing field for MicRecordingUrl. As a data member it is serialized and restored directly,
    /// without going through the getter.
    /// </summary>
    [DataMember(Order = 1)]
    private string _micRecordingUrl = string.Empty;

    [DataMember(Order = 2)]
    private string _phoneRecordingUrl = string.Empty;

    [DataMember(Order = 3)]
    public string RemoteId { get; set; } = string.Empty;

    [DataMember(Order = 4)]
    public string RemoteRecordingUrl { get; set; } = string.Empty;

    [DataMember(Order = 5)]
    [AttachSharedAccessToken]
    public string RecordingUrl { get; set; } = string.Empty;

    [DataMember(Order = 6)]
    public string LossyRecordingUrl { get; set; } = string.Empty;

    [DataMember(Order = 7)]
    public int? DurationInSeconds { get; set; }

    [DataMember(Order = 8)]
    public int? RecordingChannels { get; set; }

    [DataMember(Order = 9)]
    public DateTime? CreatedTime { get; set; }

    [DataMember(Order = 10)]
    public string RecordingStatus { get; set; } = string.Empty;

    [DataMember(Order = 11)]
    public string RecordingService { get; set; } = string.Empty;

    [DataMember(Order = 12)]
    public string RecordingCallSid { get; set; } = string.Empty;

    [DataMember(Order = 13)]
    [AttachSharedAccessToken]
    public string MicRecordingUrl
    {
        get
        {
            // Derives a value only when nothing is stored. The result is cached in the field, so
            // later changes to LossyRecordingUrl do not update it.
            if (string.IsNullOrEmpty(_micRecordingUrl) && !string.IsNullOrEmpty(LossyRecordingUrl))
            {
                // Assumes a dot followed by a three-character extension. For example, "a/call.mp3"
                // keeps "a/call", then adds "-mic." and "mp3", giving "a/call-mic.mp3".
                _micRecordingUrl = LossyRecordingUrl.Substring(0, LossyRecordingUrl.Length - 4) + "-mic." + LossyRecordingUrl[^3..];
            }

            return _micRecordingUrl;
        }
        set { _micRecordingUrl = value; }
    }

    [DataMember(Order = 14)]
    [AttachSharedAccessToken]
    public string PhoneRecordingUrl
    {
        get
        {
            // Uses the same rule as MicRecordingUrl with "-phone.", so "a/call.mp3" becomes
            // "a/call-phone.mp3". The result is cached in _phoneRecordingUrl.
            if (string.IsNullOrEmpty(_phoneRecordingUrl) && !string.IsNullOrEmpty(LossyRecordingUrl))
            {
                _phoneRecordingUrl = LossyRecordingUrl.Substring(0, LossyRecordingUrl.Length - 4) + "-phone." + LossyRecordingUrl[^3..];
            }

            return _phoneRecordingUrl;
        }
        set { _phoneRecordingUrl = value; }
    }
}
