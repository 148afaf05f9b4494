/*
 * Serializable script record with identifier, name, description and body as DataMember fields 1 to
 * 4, each defaulting to an empty string rather than null.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.Data;

[DataContract]
public class CampaignScriptData
{
    [DataMember(Order = 1)]
    public string Id { get; set; } = string.Empty;

    [DataMember(Order = 2)]
    public string Name { get; set; } = string.Empty;

    [DataMember(Order = 3)]
    public string Description { get; set; } = string.Empty;

    [DataMember(Order = 4)]
    public string ScriptBody { get; set; } = string.Empty;
}
