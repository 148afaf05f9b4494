/*
 * Stores a topic with a type and description, given a new GUID string as its id on each
 * construction.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class TopicDB
{
    [DataMember(Order = 1)]
    public string Id { get; set; } = $"{System.Guid.NewGuid()}";

    [DataMember(Order = 2)]
    public string Type { get; set; } = string.Empty;

    [DataMember(Order = 3)]
    public string Description { get; set; } = string.Empty;
}
