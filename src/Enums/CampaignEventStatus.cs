/*
 * Status values of a campaign event, serialized as their member names by both System.Text.Json and
 * Newtonsoft.Json.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Text.Json.Serialization;

namespace CYVITIX.Campaigns.Contract.Enums;

[System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter))]
[Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]
public enum CampaignEventStatus
{
    Completed,
    Failed,
    Upcoming
}
