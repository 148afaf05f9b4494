/*
 * Groups the account, contact and campaign records for the next call, plus an optional call event
 * id, into one data contract.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class NextCallData
{
    [DataMember(Order = 1)]
    public AccountDB Account { get; set; } = null!;

    [DataMember(Order = 2)]
    public ContactDB Contact { get; set; } = null!;

    [DataMember(Order = 3)]
    public CampaignDB Campaign { get; set; } = null!;

    [DataMember(Order = 4)]
    public string? CallEventId { get; set; }
}
