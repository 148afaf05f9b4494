/*
 * Pairs a call event id with an InteractionDB so the interaction of that call event can be
 * updated.
 */
using System.Runtime.Serialization;
using CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class UpdateCallEventInteractionRequest
{
    [DataMember(Order = 1)]
    public string CallEventId { get; set; }

    [DataMember(Order = 2)]
    public InteractionDB Interaction { get; set; }
}
