/*
 * Filters a call event listing by user ids. It adds optional list ids, a scheduled type, a time
 * window given as strings, and a ShowAll flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class GetCallEventsQuery
{
    [DataMember(Order = 1)]
    public List<string> UserIds { get; set; }

    [DataMember(Order = 2)]
    public List<string>? ListIds { get; set; }

    [DataMember(Order = 3)]
    public bool ShowAll { get; set; }

    [DataMember(Order = 4)]
    public string? ScheduledType { get; set; }

    [DataMember(Order = 5)]
    public string? StartTime { get; set; }

    [DataMember(Order = 6)]
    public string? EndTime { get; set; }
}
