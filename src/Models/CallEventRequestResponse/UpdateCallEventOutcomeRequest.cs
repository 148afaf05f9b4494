/*
 * Asks to set outcomes on one call event, naming the event, the outcome list, a call record id and
 * a call-forward chain reference. Outcomes has no default, so an omitted list arrives as null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class UpdateCallEventOutcomeRequest
{
    [DataMember(Order = 1)]
    public string CallEventId { get; set; }
    
    [DataMember(Order = 2)]
    public List<ActionType> Outcomes {get; set;}
    
    [DataMember(Order = 3)]
    public string CallRecordId {get; set;}

    [DataMember(Order = 4)]
    public string CallForwardChainReference { get; set; }

}
