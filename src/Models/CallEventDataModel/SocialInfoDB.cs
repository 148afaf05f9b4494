/*
 * Links a record to a social platform by an optional platform type and a remote reference string.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class SocialInfoDB
{
    [DataMember(Order = 1)]
    public SocialPlatformType? SocialPlatform { get; set; }

    [DataMember(Order = 2)]
    public string RemoteReference { get; set; } = string.Empty;
}
