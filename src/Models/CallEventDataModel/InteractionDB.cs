/*
 * Describes a single interaction tied to a call event and a campaign, with its type, status, time,
 * optional duration and wrap-up status, serialized in the listed member order.
 */
using System;
using System.Runtime.Serialization;
using CYVITIX.Campaigns.Contract.Models.Enums;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class InteractionDB
{
    [DataMember(Order = 1)]
    public string Id { get; set; } = $"{Guid.NewGuid()}";

    [DataMember(Order = 2)]
    public string Type { get; set; } = string.Empty;

    [DataMember(Order = 3)]
    public DateTime? Time { get; set; }

    [DataMember(Order = 4)]
    public string Status { get; set; } = string.Empty;

    /// <summary>
    /// null! only silences nullable warnings, and the value stays null until a caller sets it.
    /// </summary>
    [DataMember(Order = 5)]
    public string CallEventId { get; set; } = null!;

    [DataMember(Order = 6)]
    public string CampaignId { get; set; } = null!;

    [DataMember(Order = 7)]
    public int? CallDuration { get; set; }

    [DataMember(Order = 8)]
    public string? CallRecordWrapUpStatus { get; set; }
}
