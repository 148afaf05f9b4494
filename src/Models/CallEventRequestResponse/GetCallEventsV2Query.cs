/*
 * Requests a page of call events for the given users. The results can be narrowed by optional
 * contact, scheduled type, time window and status, sorted through Order and OrderBy, and paged
 * through Skip and Top.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class GetCallEventsV2Query
{
    [DataMember(Order = 1)]
    public string[] UserIds { get; set; }

    [DataMember(Order = 2)]
    public string? ContactId { get; set; }

    [DataMember(Order = 3)]
    public string? ScheduledType { get; set; }

    /// <summary>
    /// Unlike GetCallEventsQuery, this query gives its time window as typed DateTime values rather
    /// than strings.
    /// </summary>
    [DataMember(Order = 4)]
    public DateTime? StartTime { get; set; }

    [DataMember(Order = 5)]
    public DateTime? EndTime { get; set; }

    [DataMember(Order = 6)]
    public string? Status { get; set; }

    [DataMember(Order = 7)]
    public string? Order { get; set; }

    [DataMember(Order = 8)]
    public int? Skip { get; set; }

    [DataMember(Order = 9)]
    public int? Top { get; set; }

    [DataMember(Order = 10)]
    public string? OrderBy { get; set; }
}
