/*
 * Describes one parent call and the child calls branched from it as a data contract whose members
 * serialize in the stated Order. CallRecordDB carries it in its CallFlow member, and each
 * ChildCallDB in ChildCalls holds its own progress events.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel
{
    [DataContract]
    public class CallFlowDB
    {
        [DataMember(Order = 1)]
        public string ParentCallSid { get; set; }

        [DataMember(Order = 2)]
        public string CallRecordId { get; set; }

        [DataMember(Order = 3)]
        public string TenantCode { get; set; }

        [DataMember(Order = 4)]
        public string ParentCallStatus { get; set; }

        [DataMember(Order = 5)]
        public string FromNumber { get; set; }

        [DataMember(Order = 6)]
        public string ToNumber { get; set; }

        [DataMember(Order = 7)]
        public string TeamId { get; set; }

        [DataMember(Order = 8)]
        public string UserId { get; set; }

        [DataMember(Order = 9)]
        public string HuntGroupId { get; set; }

        [DataMember(Order = 10)]
        public string CampaignId { get; set; }

        /// <summary>
        /// Nullable, so a flow can leave it unset. The spelling stands as is: DataMember without a
        /// Name uses the property name, so renaming this property changes the serialized member.
        /// </summary>
        [DataMember(Order = 11)]
        public int? LastCallSequnceNo { get; set; }

        [DataMember(Order = 12)]
        public string RouteCode { get; set; }

        [DataMember(Order = 13)]
        public string CreatedOn { get; set; }

        [DataMember(Order = 14)]
        public string CallDirection { get; set; }

        /// <summary>
        /// Starts as an empty list so a newly built flow can take child calls without a null check.
        /// </summary>
        [DataMember(Order = 15)]
        public List<ChildCallDB> ChildCalls { get; set; } = new();
    }
}
