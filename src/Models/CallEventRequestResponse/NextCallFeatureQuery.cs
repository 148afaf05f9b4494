/*
 * Requests next call data for one user, identified by UserId.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class NextCallFeatureQuery
{
    [DataMember(Order = 1)]
    public string UserId { get; set; }
}
