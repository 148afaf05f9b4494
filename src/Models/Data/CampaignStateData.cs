using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.Data;

/// <summary>
/// An unset Status reads as the CampaignStatus zero value and cannot be told apart from it.
/// </summary>
[DataContract]
public class CampaignStateData
{
    /// <summary>
    /// Gets or sets the unique identifier for the campaign
    /// </summary>
    [DataMember(Order = 1)]
    public string CampaignId { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the status value representing the campaign's state
    /// </summary>
    [DataMember(Order = 2)]
    public CampaignStatus Status { get; set; }
}
