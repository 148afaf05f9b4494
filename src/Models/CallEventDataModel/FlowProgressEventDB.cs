/*
 * Holds one progress step of a flow as a data contract: a status text, an optional sequence number
 * and a timestamp kept as a string.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class FlowProgressEventDB
{
    [DataMember(Order = 1)]
    public string? ProgressStatus { get; set; }

    [DataMember(Order = 2)]
    public int? SequenceNumber { get; set; }

    [DataMember(Order = 3)]
    public string? Timestamp { get; set; }
}
