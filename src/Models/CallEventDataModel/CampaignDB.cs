/*
 * Describes a campaign as a data contract: identity and name, status and activity flags, start and
 * end dates, and assignees. It also lists the call lists, contacts, documents, scripts and CRM
 * documents it draws on, plus dialling, lead and inbound-number settings. List members start as
 * empty lists. Scalar settings are nullable, so an unset value stays null rather than taking a
 * default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;

using CYVITIX.Service.Base.Attributes;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel
{
    [DataContract]
    public class CampaignDB
    {
        [DataMember(Order = 1)]
        public string RemoteId { get; set; }
        
        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember(Order = 3)]
        public string? Description { get; set; }

        [DataMember(Order = 4)]
        public CampaignStatus? Status { get; set; }
        
        [DataMember(Order = 5)]
        public bool? MarkAsInactive { get; set; }

        /// <summary>
        /// No ordering between StartDate and EndDate is checked here, and either may be null.
        /// </summary>
        [DataMember(Order = 6)]
        public DateTime? StartDate { get; set; }

        [DataMember(Order = 7)]
        public DateTime? EndDate { get; set; }

        [DataMember(Order = 8)]
        public List<AssigneeDB> Assignees { get; set; } = new();

        /// <summary>
        /// Declared nullable yet initialized empty. A new campaign has an empty list here and in
        /// ContactIds, but a caller or serializer may still set null, so readers must handle both.
        /// </summary>
        [DataMember(Order = 9)]
        public List<string>? CallListIds { get; set; } = new();

        [DataMember(Order = 10)]
        public List<string>? ContactIds { get; set; } = new();
        
        [DataMember(Order = 11)]
        public List<string> Documents { get; set; } = new();
        
        [DataMember(Order = 12)]
        public string? CreatorId { get; set; }
        
        [DataMember(Order = 13)]
        public string? CreatorName { get; set; }

        [DataMember(Order = 14)]
        public string? Colour { get; set; }

        [DataMember(Order = 15)]
        public LeadAllocation? LeadAllocation { get; set; }

        /// <summary>
        /// PhoneNumberData comes from the Models.Data namespace, not from this one.
        /// </summary>
        [DataMember(Order = 16)]
        public PhoneNumberData? InboundNumber { get; set; }

        [DataMember(Order = 17)]
        public DiallingPreference? DiallingPreference { get; set; }

        [DataMember(Order = 18)]
        public bool? HighPriority { get; set; }
       
        [DataMember(Order = 19)]
        public List<string> Scripts { get; set; } = new();
        
        [DataMember(Order = 20)]
        public List<string> CrmDocumentList { get; set; } = new();
        
        [DataMember(Order = 21)]
        public bool? IsDraft { get; set; }
    }
}
