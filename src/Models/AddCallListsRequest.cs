/*
 * Request to attach call lists, by id, to one campaign; both fields default to empty.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace CYVITIX.Campaigns.Contract.Models;
[DataContract]
public class AddCallListsRequest
{
    [DataMember(Order = 1)]
    [JsonIgnore]
    public string CampaignId { get; set; } = string.Empty;
    
    [DataMember(Order = 2)]
    public string[] CallListIds { get; set; } = [];
}
