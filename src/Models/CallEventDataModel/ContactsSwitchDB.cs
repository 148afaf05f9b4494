/*
 * Records one switch from a previous contact to a new one, with who made it and when; CallRecordDB
 * keeps these in ContactsSwitch.
 */
using System;
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel
{
    [DataContract]
    public class ContactsSwitchDB
    {
        [DataMember(Order = 1)]
        public string NewContactId { get; set; }
        [DataMember(Order = 2)]
        public string PreviousContactId { get; set; }
        [DataMember(Order = 3)]
        public string CreatedBy { get; set; }
        [DataMember(Order = 4)]
        public DateTime? CreatedDate { get; set; }
    }
}
