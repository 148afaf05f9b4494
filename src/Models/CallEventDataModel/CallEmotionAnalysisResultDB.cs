/*
 * Holds five emotion scores as nullable doubles, so an unscored emotion stays null instead of
 * reading as 0.0. No range is enforced here.
 */
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class CallEmotionAnalysisResultDB
{
    [DataMember(Order = 1)]
    public double? Anger { get; set; }
    [DataMember(Order = 2)]
    public double? Disgust { get; set; }
    [DataMember(Order = 3)]
    public double? Fear { get; set; }
    [DataMember(Order = 4)]
    public double? Joy { get; set; }
    [DataMember(Order = 5)]
    public double? Sadness { get; set; }
}
