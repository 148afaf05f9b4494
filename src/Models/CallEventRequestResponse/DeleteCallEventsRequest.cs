/*
 * Names the call events to delete by their ids, with an optional call list id.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class DeleteCallEventsRequest
{
    [DataMember(Order = 1)]
    public string? CallListId { get; set; }

    [DataMember(Order = 2)]
    public List<string> CallEventIds { get; set; }
}
