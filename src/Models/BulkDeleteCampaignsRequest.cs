using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models;

/// <summary>
/// Ids of the campaigns to delete in one call, empty by default.
/// </summary>
[DataContract]
public class BulkDeleteCampaignsRequest
{
    [DataMember(Order = 1)]
    public string[] CampaignIds { get; set; } = [];
}
