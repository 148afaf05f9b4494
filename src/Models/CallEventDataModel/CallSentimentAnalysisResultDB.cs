/*
 * Holds a nullable overall sentiment score plus per-sentence results, in a list that starts empty;
 * CallRecordDB stores it as SentimentAnalysis.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel
{
    [DataContract]
    public class CallSentimentAnalysisResultDB
    {
        [DataMember(Order = 1)]
        public double? Score { get; set; }

        [DataMember(Order = 2)]
        public List<SentenceSentimentAnalysisResultDB> SentenceLevelScores { get; set; } = new();
    }
}
