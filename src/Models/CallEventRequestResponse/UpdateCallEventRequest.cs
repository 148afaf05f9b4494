/*
 * Requests changes to one call event, identified by CallEventId, carrying a user, a campaign, a
 * note and new start and end times. The times are plain strings, so parsing and format checks fall
 * to the code that handles the request.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class UpdateCallEventRequest
{
    [DataMember(Order = 1)]
    public string UserId { get; set; }

    [DataMember(Order = 2)]
    public string CallTime { get; set; }

    [DataMember(Order = 3)]
    public string CallTimeEnd { get; set; }

    [DataMember(Order = 4)]
    public string Note { get; set; }

    [DataMember(Order = 5)]
    public string CampaignId { get; set; }

    [DataMember(Order = 6)]
    public string CallEventId { get; set; }
}
