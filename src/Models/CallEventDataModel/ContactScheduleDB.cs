/*
 * Holds one contact's scheduled call slots for a user in a string-keyed dictionary that starts
 * empty. Each key maps to one TimeSlotDB, so a repeated key replaces the earlier slot.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel
{
    [DataContract]
    public class ContactScheduleDB
    {
        [DataMember(Order = 1)]
        public string ContactId { get; set; }
        [DataMember(Order = 2)]
        public string UserId { get; set; }
        [DataMember(Order = 3)]
        public Dictionary<string, TimeSlotDB> ScheduledSlots { get; set; } = new();
    }
}
