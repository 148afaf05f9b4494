/*
 * Serializable interaction record whose type, status and wrap-up status are free-form strings
 * defaulting to empty, not enums.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.Data;

[DataContract]
public class InteractionData
{
    [DataMember(Order = 1)]
    public string Id { get; set; } = string.Empty;

    [DataMember(Order = 2)]
    public string Type { get; set; } = string.Empty;

    [DataMember(Order = 3)]
    public DateTime Time { get; set; }

    [DataMember(Order = 4)]
    public string Status { get; set; } = string.Empty;

    /// <summary>
    /// CallDuration is a plain int with no unit given here; it defaults to 0 when unset.
    /// </summary>
    [DataMember(Order = 5)]
    public int CallDuration { get; set; }

    [DataMember(Order = 6)]
    public string CallRecordWrapUpStatus { get; set; } = string.Empty;
}
