/*
 * Assigns users to call events within one campaign. CampaignId is hidden from JSON, and the
 * assignee list defaults to an empty array.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;

namespace CYVITIX.Campaigns.Contract.Models;
[DataContract]
public class AssignCallEventUserRequest
{
    [DataMember(Order = 1)]
    [JsonIgnore]
    public string CampaignId { get; set; } = string.Empty;
    
    [DataMember(Order = 2)]
    public CallEventAssigneeData[] CallEventAssignees { get; set; } = [];
}
