/*
 * Request contract naming one contact by id; ContactId defaults to an empty string.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class ListContactCampaignsRequest
{
    [DataMember(Order = 1)]
    public string ContactId { get; set; } = string.Empty;
}
