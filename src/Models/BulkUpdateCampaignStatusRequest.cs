using System.Runtime.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;

namespace CYVITIX.Campaigns.Contract.Models;

/// <summary>
/// Batch of campaign state entries to apply at once, defaulting to an empty array.
/// </summary>
[DataContract]
public class BulkUpdateCampaignStatusRequest
{
    [DataMember(Order = 1)]
    public CampaignStateData[] CampaignStates { get; set; } = [];
}
