/*
 * Defines the full stored shape of a call record. It covers identity and tenant, participants,
 * recording and transcription details, CRM links, analysis results, timeline data, the call flow
 * and the progress, conference and audit event lists. The member Order values set serialization
 * order, so Id and TenantCode serialize at positions 46 and 47, after the call data, even though
 * they are declared first. Nested DB types such as CRMLinkDataDB, CallFlowDB and
 * CallProgressEventDB hang off it as members. Most list members start empty so items can be
 * appended directly, but UserDetails, ContactsSwitch and CoachingTips start null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel
{
    [DataContract]
    public class CallRecordDB
    {
        /// <summary>
        /// Each new instance gets a fresh GUID in Guid's default hyphenated text form. Two records
        /// built in code therefore never share an Id unless one is assigned.
        /// </summary>
        [DataMember(Order = 46)]
        public string Id { get; set; } = $"{Guid.NewGuid()}";

        [DataMember(Order = 47)]
        public string TenantCode { get; set; } = string.Empty;

        // all custom data
        [DataMember(Order = 1)]
        public string? RemoteId { get; set; }
        [DataMember(Order = 2)]
        public string? UserId { get; set; }
        [DataMember(Order = 3)]
        public string? TeamId { get; set; }
        [DataMember(Order = 4)]
        public string? CustomerPhone { get; set; }
        [DataMember(Order = 5)]
        public string? ContactId { get; set; }
        [DataMember(Order = 6)]
        public NoteDB? Note { get; set; }
        [DataMember(Order = 7)]
        public bool? AllowedToRecord { get; set; }
        [DataMember(Order = 8)]
        public RecordingDB? RecordingDetails { get; set; }
        [DataMember(Order = 9)]
        public TranscriptionDB? TranscriptionDetails { get; set; }

        // Hard Codings
        [DataMember(Order = 10)]
        public TopicDB? Topic { get; set; }
        [DataMember(Order = 11)]
        public CRMLinkDataDB? CrmLinkData { get; set; }
        [DataMember(Order = 12)]
        public string? Status { get; set; }
        /// <summary>
        /// Both CallDirection and CallMedium default to the text "0" rather than null or empty, so
        /// a record that never sets them still serializes a value. As strings, they get no enum
        /// check.
        /// </summary>
        [DataMember(Order = 13)]
        public string CallDirection { get; set; } = "0";
        [DataMember(Order = 14)]
        public string CallMedium { get; set; } = "0";
        [DataMember(Order = 15)]
        public string? CallForwardChainReference { get; set; }
        [DataMember(Order = 16)]
        public bool? CallWasForwarded { get; set; }
        [DataMember(Order = 17)]
        public bool? CallWasDiverted { get; set; }
        [DataMember(Order = 18)]
        public string? CallInitiatorUserId { get; set; }
        [DataMember(Order = 19)]
        public string? CallInitiatorUserName { get; set; }
        [DataMember(Order = 20)]
        public string? CampaignId { get; set; }
        [DataMember(Order = 21)]
        public string? CallEventId { get; set; }
        [DataMember(Order = 22)]
        public List<string> UsersWhoReceivedTheCall { get; set; } = new();
        /// <summary>
        /// Non-nullable enum, so a record that never sets it carries the enum's zero value rather
        /// than null.
        /// </summary>
        [DataMember(Order = 23)]
        public CallTargetType CallTargetType { get; set; }
        [DataMember(Order = 24)]
        public ConferenceCallStatus? ConferenceCallStatus { get; set; }
        [DataMember(Order = 25)]
        public bool? IsConferenceCall { get; set; }
        [DataMember(Order = 26)]
        public string? CallOutcome { get; set; }
        [DataMember(Order = 27)]
        public CallRecordWrapUpStatus? CallRecordWrapUpStatus { get; set; }
        [DataMember(Order = 28)]
        public CallSentimentAnalysisResultDB? SentimentAnalysis { get; set; }
        [DataMember(Order = 29)]
        public CallEmotionAnalysisResultDB? EmotionAnalysis { get; set; }
        [DataMember(Order = 30)]
        public CallTalkTimeAnalysisResultDB? CallTalkTimeAnalysis { get; set; }
        [DataMember(Order = 31)]
        public int? CallDuration { get; set; }

        // For TimeLine service
        [DataMember(Order = 32)]
        public string ActivityType { get; set; } = string.Empty;
        [DataMember(Order = 33)]
        public List<UserInfoDB>? UserDetails { get; set; }
        [DataMember(Order = 34)]
        public List<string> CallRecordIds { get; set;} = new();
        /// <summary>
        /// Values are typed object, so their concrete types depend on what the writer stored or
        /// what the serializer produced on reading.
        /// </summary>
        [DataMember(Order = 35)]
        public Dictionary<string,object>? Content { get; set; }
        [DataMember(Order = 36)]
        public List<ContactsSwitchDB>? ContactsSwitch { get; set; }
        [DataMember(Order = 37)]
        public string? UserName { get; set; }
        [DataMember(Order = 38)]
        public List<BookmarkDB> Bookmarks { get; set; } = new();
        [DataMember(Order = 39)]
        public List<ActionItemDB> ActionItems { get; set; } = new();
        [DataMember(Order = 40)]
        public CallFlowDB? CallFlow { get; set; }
        [DataMember(Order = 41)]
        public List<CallProgressEventDB> CallEvents { get; set; } = new();
        [DataMember(Order = 42)]
        public List<ConferenceCallProgressEventDB> ConferenceCallEvents { get; set; } = new();
        [DataMember(Order = 43)]
        public List<AuditEventDB> AuditEvents { get; set; } = new();
        [DataMember(Order = 44)]
        public string OpenAICallSummary { get; set; } = string.Empty;
        [DataMember(Order = 45)]
        public List<AgentTipsDB>? CoachingTips { get; set; }
        /// <summary>
        /// The audit members continue the serialization order at 48 through 53, after Id and
        /// TenantCode at 46 and 47.
        /// </summary>
        [DataMember(Order = 48)]
        public DateTime? CreatedDate { get; set; }
        /// <summary>
        /// StringLength(55) is a data-annotation limit that applies only where validation runs.
        /// Assigning a longer string to this property, or to ModifiedBy, throws nothing.
        /// </summary>
        [DataMember(Order = 49)]
        [StringLength(55)]
        public string? CreatedBy { get; set; }
        [DataMember(Order = 50)]
        public DateTime? ModifiedDate { get; set; }
        [DataMember(Order = 51)]
        [StringLength(55)]
        public string? ModifiedBy { get; set; }
        [DataMember(Order = 52)]
        public bool? IsDeleted { get; set; }
        [DataMember(Order = 53)]
        public DateTime? DeletedDateTime { get; set; }
    }
}
