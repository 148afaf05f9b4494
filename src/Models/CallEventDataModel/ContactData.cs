/*
 * Represents a contact with an Id, an account summary, contact details, GDPR settings, scheduled
 * calls, social profiles, and creation, modification and last-call data. It mirrors ContactDB but
 * adds identity and audit members and makes most nested objects nullable. SocialInfo starts as an
 * empty list, while the other nested members start null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using CYVITIX.Service.Base.Attributes;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel
{
    [DataContract]
    public class ContactData
    {
        [DataMember(Order = 1)]
        public string Id { get; set; }
        [DataMember(Order = 2)]
        public string? RemoteId { get; set; }
        [DataMember(Order = 3)]
        public AccountSummary? Account { get; set; }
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
        public AddressInformationDB? AddressInformation { get; set; }
        [DataMember(Order = 11)]
        public bool? IsDeleted { get; set; }
        /// <summary>
        /// The lowercase name stands as is. DataMember without a Name uses the property name, so
        /// renaming this property changes the serialized member.
        /// </summary>
        [DataMember(Order = 12)]
        public string? ownerUserId { get; set; }
        [DataMember(Order = 13)]
        public string? PhotoUrl { get; set; }
        /// <summary>
        /// Under Newtonsoft.Json, this converter writes the enum as its member name text instead of
        /// its number, and a null value stays null.
        /// </summary>
        [DataMember(Order = 14)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ContactType? ContactType { get; set; }
        [DataMember(Order = 15)]
        public ContactScheduleDB? ScheduledCalls { get; set; }
        [DataMember(Order = 16)]
        public GdprSettingsDB? GdprSettings { get; set; }
        [DataMember(Order = 17)]
        public string? JobTitle { get; set; }
        [DataMember(Order = 18)]
        public List<SocialInfoDB>? SocialInfo { get; set; } = new();
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null, unlike the other
        /// dates here.
        /// </summary>
        [DataMember(Order = 19)]
        public DateTime CreatedDate { get; set; }
        [DataMember(Order = 20)]
        public string? CreatedById { get; set; }
        [DataMember(Order = 21)]
        public DateTime? LastModifiedDate { get; set; }
        [DataMember(Order = 22)]
        public string? LastModifiedbyId { get; set; }
        [DataMember(Order = 23)]
        public DateTime? LastCalledDate { get; set; }
        /// <summary>
        /// Free-text Type kept apart from the ContactType enum above, and nothing here keeps the
        /// two consistent.
        /// </summary>
        [DataMember(Order = 24)]
        public string Type { get; set; }
        [DataMember(Order = 25)]
        public string? BulkUploadId { get; set; }
    }
}
