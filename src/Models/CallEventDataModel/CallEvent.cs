/*
 * Represents a scheduled call event as a data contract: who makes the call, for which campaign and
 * contact, when it runs, how it recurs and where it came from. Unlike CallEventDB, it embeds full
 * ContactData rather than a ContactId, and Newtonsoft JSON writes its ScheduleType as a name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;
using CYVITIX.Service.Datastore.Postgres.DomainModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract] 
public class CallEvent 
{
    [DataMember(Order = 1)]
    public string Id { get; set; }
    
    [DataMember(Order = 2)]
    public string UserId { get; set; }
    
    [DataMember(Order = 3)]
    public string CampaignId { get; set; }
    
    [DataMember(Order = 4)]
    public ContactData ContactDetails { get; set; }
    
    /// <summary>
    /// StringEnumConverter makes Newtonsoft write the enum member's name rather than its number,
    /// and read it back from that name.
    /// </summary>
    [DataMember(Order = 5)]
    [JsonConverter(typeof(StringEnumConverter))]
    public ScheduleType ScheduleType { get; set; }  
    
    [DataMember(Order = 6)]
    public DateTime? CallTime { get; set; } 
    
    [DataMember(Order = 7)]
    public DateTime? CallTimeEnd { get; set; } 
    
    [DataMember(Order = 8)]
    public bool? IsTimeSet { get; set; } 
    
    [DataMember(Order = 9)]
    public bool? IsDeleted { get; set; } = false; 
    
    /// <summary>
    /// Defaults to the full name of the domain CallEvent type,
    /// CYVITIX.Service.Datastore.Postgres.DomainModels.CallEvent, so every new instance carries
    /// that type tag.
    /// </summary>
    [DataMember(Order = 10)]
    public string Type { get; set; } = typeof(CYVITIX.Service.Datastore.Postgres.DomainModels.CallEvent).FullName;
    
    /// <summary>
    /// Non-nullable, so an unset CreatedDate is DateTime.MinValue rather than null.
    /// </summary>
    [DataMember(Order = 11)]
    public DateTime CreatedDate { get; set; } 
    
    [DataMember(Order = 12)]
    public DateTime? LastModifiedDate { get; set; }
    
    [DataMember(Order = 13)]
    public string Title { get; set; }
    
    [DataMember(Order = 14)]
    public string Summary { get; set; }
    
    [DataMember(Order = 15)]
    public string Recurrence { get; set; }

    [DataMember(Order = 16)]
    public string? Note { get; set; }

    [DataMember(Order = 17)]
    public DataSource? DataSource { get; set; }
    
    [DataMember(Order = 18)]
    public DateTime? Call { get; set; }

    [DataMember(Order = 19)]
    public DateTime? FirstEventAt { get; set; }

    [DataMember(Order = 20)]
    public DateTime? LastEventAt { get; set; }
}
