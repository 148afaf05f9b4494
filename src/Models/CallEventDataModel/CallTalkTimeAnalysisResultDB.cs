/*
 * Pairs talk-time figures for the user and the contact of a call, and either side may be left
 * null.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel
{
    [DataContract]
    public class CallTalkTimeAnalysisResultDB
    {
        [DataMember(Order = 1)]
        public CallTalkTimeDB? UserTalkTime { get; set; }
        [DataMember(Order = 2)]
        public CallTalkTimeDB? ContactTalkTime { get; set; }
    }
}
