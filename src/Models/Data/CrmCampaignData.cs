/*
 * CRM campaign summary keyed by RemoteId, with strings defaulting to empty. EndDate is nullable
 * and may be absent, while StartDate always holds a value.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.Data
{
    [DataContract]
    public class CrmCampaignData
    {
        [DataMember(Order = 1)]
        public string RemoteId { get; set; } = string.Empty;

        [DataMember(Order = 2)]
        public string Name { get; set; } = string.Empty;

        [DataMember(Order = 3)]
        public DateTime StartDate { get; set; }

        [DataMember(Order = 4)]
        public DateTime? EndDate { get; set; }
    }
}
