/*
 * Flattens a call event for display, joining its ids with the user's name and photo, the
 * campaign's name and colour, the schedule window, interactions, outcomes and full contact
 * details. Orders run 1 to 18 in declaration order. The two lists start empty, so a view built
 * without them serializes empty collections instead of null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization; 
using CYVITIX.Service.Datastore.Postgres.Enums;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using CYVITIX.Service.Datastore.Postgres.DomainModels;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract] 
public class CallEventItemViewModel
{
    [DataMember(Order = 1)]
    public string CallEventId { get; set; }

    [DataMember(Order = 2)]
    public string RemoteId { get; set; }

    [DataMember(Order = 3)]
    public string ContactId { get; set; }

    [DataMember(Order = 4)]
    public string UserId { get; set; }

    [DataMember(Order = 5)]
    public string UserFirstName { get; set; }

    [DataMember(Order = 6)]
    public string UserLastName { get; set; }
    
    [DataMember(Order = 7)]
    public string UserPhotoUrl { get; set; }
    
    [DataMember(Order = 8)]
    public string CampaignId { get; set; }

    [DataMember(Order = 9)]
    public string CampaignName { get; set; }

    [DataMember(Order = 10)]
    public string CampaignColour { get; set; }

    [DataMember(Order = 11)]
    public string Note { get; set; }

    /// <summary>
    /// ScheduledTime and ScheduledEndTime bracket the planned call, and either may be null.
    /// </summary>
    [DataMember(Order = 12)]
    public DateTime? ScheduledTime { get; set; }

    [DataMember(Order = 13)]
    public DateTime? ScheduledEndTime { get; set; }

    [DataMember(Order = 14)]
    public List<InteractionDB> Interactions { get; set; } = [];

    [DataMember(Order = 15)]
    public List<ActionType> Outcomes { get; set; } = [];

    [DataMember(Order = 16)]
    public ContactData ContactDetails { get; set; }

    /// <summary>
    /// Nullable here, unlike in CallEvent, so a view can carry no schedule type; when one is
    /// present, Newtonsoft writes the enum name.
    /// </summary>
    [DataMember(Order = 17)]
    [JsonConverter(typeof(StringEnumConverter))]
    public ScheduleType? ScheduleType { get; set; }

    [DataMember(Order = 18)]
    public DateTime? CreatedDate { get; set; }
}
