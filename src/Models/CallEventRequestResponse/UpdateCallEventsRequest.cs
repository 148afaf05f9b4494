/*
 * Carries one CallTime and CallTimeEnd pair, as strings, alongside a list of call event ids that
 * may be null, together with the requesting user.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class UpdateCallEventsRequest
{
    [DataMember(Order = 1)]
    public string UserId { get; set; }

    [DataMember(Order = 2)]
    public List<string>? CallEventIds { get; set; }

    [DataMember(Order = 3)]
    public string CallTime { get; set; }

    [DataMember(Order = 4)]
    public string CallTimeEnd { get; set; }
}
