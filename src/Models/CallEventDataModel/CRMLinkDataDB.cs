/*
 * Holds the identifiers that link a call record to its CRM-side activity, transcription attachment
 * and task as a data contract. The string members start empty, not null, and IsDemoData starts
 * false.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel
{
    [DataContract]
    public class CRMLinkDataDB
    {
        [DataMember(Order = 1)]
        public string CallActivityId { get; set; } = string.Empty;

        [DataMember(Order = 2)]
        public string TranscriptionAttachmentId { get; set; } = string.Empty;

        [DataMember(Order = 3)]
        public string CallTaskRemoteId { get; set; } = string.Empty;
        
        [DataMember(Order = 4)]
        public bool IsDemoData { get; set; } = false;
    }
}
