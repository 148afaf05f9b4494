/*
 * Pairs a sentence of text with its sentiment score, identified by a new GUID string on each
 * construction.
 */
using System;
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class SentenceSentimentAnalysisResultDB
{
    [DataMember(Order = 1)]
    public string Id { get; set; } = $"{Guid.NewGuid()}";

    [DataMember(Order = 2)]
    public string Text { get; set; } = string.Empty;

    /// <summary>
    /// Nothing here limits the range of the score.
    /// </summary>
    [DataMember(Order = 3)]
    public double Score { get; set; }
}
