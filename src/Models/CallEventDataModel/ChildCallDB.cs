/*
 * Records one child call under a parent call flow: its identifier, user, sequence number and
 * duration. It also keeps the progress events seen for it, in a list that starts empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel
{
    [DataContract]
    public class ChildCallDB
    {
        [DataMember(Order = 1)]
        public string ChildCallSid { get; set; }

        [DataMember(Order = 2)]
        public string UserId { get; set; }

        [DataMember(Order = 3)]
        public int? CallSequenceNo { get; set; }

        [DataMember(Order = 4)]
        public int? CallDuration { get; set; }

        [DataMember(Order = 5)]
        public List<FlowProgressEventDB> ProgressEvents { get; set; } = new();
    }
}
