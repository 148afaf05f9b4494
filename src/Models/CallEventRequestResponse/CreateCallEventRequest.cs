/*
 * Holds the fields for creating one call event. These are the user, contact and campaign it
 * concerns, an optional start and end call time, a note, an optional schedule type, and the call
 * record and action ids it links to.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class CreateCallEventRequest
{
    [DataMember(Order = 1)]
    public string UserId { get; set; }

    [DataMember(Order = 2)]
    public string ContactId { get; set; }

    [DataMember(Order = 3)]
    public string CampaignId { get; set; }

    [DataMember(Order = 4)]
    public DateTime? CallTime { get; set; }

    [DataMember(Order = 5)]
    public DateTime? CallTimeEnd { get; set; }

    [DataMember(Order = 6)]
    public string Note { get; set; }

    [DataMember(Order = 7)]
    public ScheduleType? ScheduleType { get; set; }

    [DataMember(Order = 8)]
    public string CallRecordId { get; set; }

    [DataMember(Order = 9)]
    public string ActionId { get; set; }
}
