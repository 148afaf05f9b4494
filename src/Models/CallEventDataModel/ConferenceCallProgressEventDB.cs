/*
 * Captures one conference progress callback as a data contract, and CallRecordDB keeps these in
 * ConferenceCallEvents. Unlike CallProgressEventDB, its string members have no initializer and
 * start null. Flag-like fields such as Coaching, Hold and Muted are stored as text rather than
 * bool.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel
{
    [DataContract]
    public class ConferenceCallProgressEventDB
    {
        [DataMember(Order = 1)]
        public string Coaching { get; set; }
        [DataMember(Order =2)]
        public string FriendlyName { get; set; }
        [DataMember(Order = 3)]
        public string ParticipantLabel { get; set; }
        [DataMember(Order = 4)]
        public int? SequenceNumber { get; set; }
        [DataMember(Order = 5)]
        public string ConferenceSid { get; set; }
        /// <summary>
        /// Kept as a string like the other flag fields, so whatever true or false text arrives
        /// passes through unparsed and must be compared as text.
        /// </summary>
        [DataMember(Order = 6)]
        public string EndConferenceOnExit { get; set; }
        [DataMember(Order = 7)]
        public string CallSid { get; set; }
        [DataMember(Order = 8)]
        public string StatusCallbackEvent { get; set; }
        [DataMember(Order = 9)]
        public string Timestamp { get; set; }
        [DataMember(Order = 10)]
        public string StartConferenceOnEnter { get; set; }
        [DataMember(Order = 11)]
        public string Hold { get; set; }
        [DataMember(Order = 12)]
        public string AccountSid { get; set; }
        [DataMember(Order = 13)]
        public string Muted { get; set; }
        [DataMember(Order = 14)]
        public string CallSidEndingConference { get; set; }
        [DataMember(Order = 15)]
        public string ReasonConferenceEnded { get; set; }
        [DataMember(Order = 16)]
        public string Reason { get; set; }
    }
}
