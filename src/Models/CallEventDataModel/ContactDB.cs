/*
 * Describes a stored contact as a data contract: name, title, email and phones, address, owner,
 * photo, type and GDPR settings. It also holds social profiles, last call date, bulk upload source
 * and custom fields. Unlike ContactData, it has no Id or audit dates, keeps the account as
 * separate id and name strings, and makes ContactType non-nullable.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Attributes;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel
{
    [DataContract]
    public class ContactDB
    {
        [DataMember(Order = 1)]
        public string? RemoteId { get; set; }
        [DataMember(Order = 2)]
        public string? AccountId { get; set; }
        [DataMember(Order = 3)]
        public string? AccountName { get; set; }
        [DataMember(Order = 4)]
        public string FirstName { get; set; }
        [DataMember(Order = 5)]
        public string LastName { get; set; }
        [DataMember(Order = 6)]
        public string Title { get; set; }
        [DataMember(Order = 7)]
        public string Email { get; set; }
        [DataMember(Order = 8)]
        public string MobilePhone { get; set; }
        [DataMember(Order = 9)]
        public string Phone { get; set; }
        [DataMember(Order = 10)]
        public AddressInformationDB AddressInformation { get; set; }
        [DataMember(Order = 11)]
        public string OwnerId { get; set; }
        /// <summary>
        /// Only PhotoUrl carries the AttachSharedAccessToken marker in this type; the property
        /// itself just stores the URL string as given.
        /// </summary>
        [DataMember(Order = 12)]
        [AttachSharedAccessToken]
        public string? PhotoUrl { get; set; }
        [DataMember(Order = 13)]
        public ContactType ContactType { get; set; }
        [DataMember(Order = 14)]
        public GdprSettingsDB GdprSettings { get; set; }
        [DataMember(Order = 15)]
        public string? JobTitle { get; set; }
        [DataMember(Order = 16)]
        public List<SocialInfoDB>? SocialInfo { get; set; }
        [DataMember(Order = 17)]
        public DateTime? LastCalledDate { get; set; }
        [DataMember(Order = 18)]
        public string? BulkUploadId { get; set; }
        /// <summary>
        /// Nullable with no initializer, so a contact without custom fields may hold null rather
        /// than an empty dictionary.
        /// </summary>
        [DataMember(Order = 19)]
        public Dictionary<string, string>? CustomField { get; set; }
        [DataMember(Order = 20)]
        public string OpenAISuggestion { get; set; } = string.Empty;
  
    }
}
