/*
 * Captures one call-progress callback as a flat data contract: call identifiers, callback source,
 * status, sequence number, timestamp, duration, verification status and location fields for both
 * ends of the call. Every string member starts as an empty string, so an instance built in code
 * holds empty rather than null text for fields left unset. The two numeric members are nullable
 * and stay null instead. CallRecordDB keeps a list of these in its CallEvents member.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using CYVITIX.Service.Base.Attributes;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel
{
    [DataContract]
    public class CallProgressEventDB
    {
        [DataMember(Order = 1)]
        public string AccountSid { get; set; } = string.Empty;

        [DataMember(Order = 2)]
        public string ParentCallSid { get; set; } = string.Empty;

        [DataMember(Order = 3)]
        public string CallSid { get; set; } = string.Empty;

        [DataMember(Order = 4)]
        public string CallbackSource { get; set; } = string.Empty;

        [DataMember(Order = 5)]
        public string CallStatus { get; set; } = string.Empty;

        /// <summary>
        /// Left null when no sequence number was supplied, which is distinct from an explicit 0.
        /// </summary>
        [DataMember(Order = 6)]
        public int? SequenceNumber { get; set; }

        [DataMember(Order = 7)]
        public string To { get; set; } = string.Empty;

        [DataMember(Order = 8)]
        public string From { get; set; } = string.Empty;

        [DataMember(Order = 9)]
        public string Direction { get; set; } = string.Empty;

        /// <summary>
        /// Kept as raw text rather than DateTime, so its format is neither checked nor normalized
        /// here.
        /// </summary>
        [DataMember(Order = 10)]
        public string Timestamp { get; set; } = string.Empty;

        [DataMember(Order = 11)]
        public int? CallDuration { get; set; }

        /// <summary>
        /// Two overlapping location sets describe the called party, Called* and To*, and two
        /// describe the caller, Caller* and From*. Each set is a separate member, and neither is
        /// filled from the other here.
        /// </summary>
        [DataMember(Order = 12)]
        public string CalledZip { get; set; } = string.Empty;

        [DataMember(Order = 13)]
        public string CalledCity { get; set; } = string.Empty;

        [DataMember(Order = 14)]
        public string CalledState { get; set; } = string.Empty;

        [DataMember(Order = 15)]
        public string CalledCountry { get; set; } = string.Empty;

        [DataMember(Order = 16)]
        public string ToCity { get; set; } = string.Empty;

        [DataMember(Order = 17)]
        public string ToState { get; set; } = string.Empty;

        [DataMember(Order = 18)]
        public string ToZip { get; set; } = string.Empty;

        [DataMember(Order = 19)]
        public string ToCountry { get; set; } = string.Empty;

        [DataMember(Order = 20)]
        public string CallerCity { get; set; } = string.Empty;

        [DataMember(Order = 21)]
        public string CallerCountry { get; set; } = string.Empty;

        [DataMember(Order = 22)]
        public string CallerZip { get; set; } = string.Empty;

        [DataMember(Order = 23)]
        public string CallerState { get; set; } = string.Empty;

        [DataMember(Order = 24)]
        public string FromCountry { get; set; } = string.Empty;

        [DataMember(Order = 25)]
        public string FromCity { get; set; } = string.Empty;

        [DataMember(Order = 26)]
        public string FromZip { get; set; } = string.Empty;

        [DataMember(Order = 27)]
        public string FromState { get; set; } = string.Empty;

        [DataMember(Order = 28)]
        public string VerificationStatus { get; set; } = string.Empty;
    }
}
