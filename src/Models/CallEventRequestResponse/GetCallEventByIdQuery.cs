/*
 * Asks for a single call event by its id.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class GetCallEventByIdQuery
{
    [DataMember(Order = 1)]
    public string Id { get; set; }
}
