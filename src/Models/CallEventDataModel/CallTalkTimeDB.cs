/*
 * Holds one side's talk time as a duration and a percentage, both nullable doubles with no range
 * enforced.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel
{
    [DataContract]
    public class CallTalkTimeDB
    {
        [DataMember(Order = 1)]
        public double? Duration { get; set; }
        [DataMember(Order = 2)]
        public double? Percentage { get; set; }
    }
}
