/*
 * Captures a user's id, display name and photo URL. The photo URL carries AttachSharedAccessToken,
 * like the other URL fields in these models.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Attributes;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class UserInfoDB
{
    [DataMember(Order = 1)]
    public string UserId { get; set; } = string.Empty;

    [DataMember(Order = 2)]
    public string DisplayName { get; set; } = string.Empty;

    [DataMember(Order = 3)]
    [AttachSharedAccessToken]
    public string PhotoUrl { get; set; } = string.Empty;
}
