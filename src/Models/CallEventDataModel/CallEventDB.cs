/*
 * Stores one call event as persisted data: owner, campaign, contact id, schedule window,
 * recurrence rule, occurrence type, source, outcomes, interactions, and fields for creation,
 * change and soft deletion. Serialized position follows each DataMember Order, not declaration
 * order: Id takes 19, Note takes 16, and Orders 1 to 26 are each used once. Id, Outcomes,
 * Interactions and TenantCode get defaults; most other members start null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;
using Newtonsoft.Json;
using DomainModels = CYVITIX.Service.Datastore.Postgres.DomainModels;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class CallEventDB
{
    /// <summary>
    /// Both JSON serializers map Id to "id". The default is a fresh 36-character GUID string for
    /// each instance.
    /// </summary>
    [DataMember(Order = 19)]
    [JsonPropertyName("id")]
    [JsonProperty("id")]
    public string Id { get; set; } = $"{Guid.NewGuid()}";

    [DataMember(Order = 1)]
    public string UserId { get; set; }

    [DataMember(Order = 2)]
    public string CampaignId { get; set; }

    [DataMember(Order = 3)]
    public string ContactId { get; set; }

    [DataMember(Order = 4)]
    public string Title { get; set; }

    [DataMember(Order = 5)]
    public string Summary { get; set; }

    [DataMember(Order = 6)]
    public string RecurrenceRule { get; set; }

    [DataMember(Order = 7)]
    public bool? IsTimeSet { get; set; }

    [DataMember(Order = 8)]
    public CallEventOccurenceType OccurenceType { get; set; }

    [DataMember(Order = 9)]
    public DataSource DataSource { get; set; }

    [DataMember(Order = 10)]
    public ScheduleType ScheduleType { get; set; }

    [DataMember(Order = 11)]
    public DateTime? FirstEventAt { get; set; }

    [DataMember(Order = 12)]
    public DateTime? LastEventAt { get; set; }

    [DataMember(Order = 13)]
    public DateTime? CallTime { get; set; }

    [DataMember(Order = 14)]
    public DateTime? CallTimeEnd { get; set; }

    [DataMember(Order = 15)]
    public string RemoteId { get; set; }

    [DataMember(Order = 17)]
    public List<ActionType> Outcomes { get; set; } = [];

    [DataMember(Order = 18)]
    public List<InteractionDB> Interactions { get; set; } = [];

    /// <summary>
    /// StringLength(55) is checked only where DataAnnotations validation runs; plain assignment
    /// accepts longer strings.
    /// </summary>
    [DataMember(Order = 20)]
    [StringLength(55)]
    public string TenantCode { get; set; } = string.Empty;

    [DataMember(Order = 16)]
    public string? Note { get; set; }

    [DataMember(Order = 21)]
    public DateTime? CreatedDate { get; set;}
    
    [DataMember(Order = 22)]
    [StringLength(55)]
    public string? CreatedBy {get;set;}

    [DataMember(Order = 23)]
    public DateTime? ModifiedDate { get; set; }

    [DataMember(Order = 24)]
    [StringLength(55)]
    public string? ModifiedBy { get; set; }

    /// <summary>
    /// Ignored by both JSON serializers yet still a DataMember, so the soft-delete flag and time
    /// travel in the data contract but never appear in JSON.
    /// </summary>
    [DataMember(Order = 25)]
    [System.Text.Json.Serialization.JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public bool IsDeleted { get; set; }

    [DataMember(Order = 26)]
    [System.Text.Json.Serialization.JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public DateTime? DeletedDateTime { get; set; }
}
