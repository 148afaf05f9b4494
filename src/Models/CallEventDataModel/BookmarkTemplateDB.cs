/*
 * Defines a bookmark template: display name, colour, icon, kind, triggers, who is notified, the
 * actions it runs, and its visibility and archive flags. Collections start empty through []
 * collection expressions, so callers can add to them without null checks.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;
using DomainModels = CYVITIX.Service.Datastore.Postgres.DomainModels;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class BookmarkTemplateDB
{
    [DataMember(Order = 1)]
    public string Name { get; set; }

    [DataMember(Order = 2)]
    public string Colour { get; set; }

    [DataMember(Order = 3)]
    public string Icon { get; set; }

    /// <summary>
    /// Non-nullable with a default of agreement, so a template built without a kind counts as an
    /// agreement.
    /// </summary>
    [DataMember(Order = 4)]
    public BookmarkType BookmarkType { get; set; } = BookmarkType.agreement;

    [DataMember(Order = 5)]
    public BookmarkTrigger? TriggeredBy { get; set; }

    [DataMember(Order = 6)]
    public List<BookmarkNotifier> Notify { get; set; } = [];

    [DataMember(Order = 7)]
    public string Description { get; set; }

    [DataMember(Order = 8)]
    public string Content { get; set; }

    [DataMember(Order = 9)]
    public List<ActionType> Actions { get; set; } = [];
    
    /// <summary>
    /// Here the empty [] collection expression builds an empty Dictionary, just as it builds empty
    /// lists for the other collections.
    /// </summary>
    [DataMember(Order = 10)]
    public Dictionary<string, string> ActionReferences { get; set; } = [];

    [DataMember(Order = 11)]
    public List<string> Triggers { get; set; } = [];

    [DataMember(Order = 12)]
    public List<string> BookmarkTriggers { get; set; } = [];

    [DataMember(Order = 13)]
    public List<string> AllTriggers { get; set; } = [];

    /// <summary>
    /// Nullable yet defaults to to_everyone; it becomes null only if a caller assigns null.
    /// </summary>
    [DataMember(Order = 14)]
    public BookmarkVisibility? Visibility { get; set; } = BookmarkVisibility.to_everyone;

    [DataMember(Order = 15)]
    public bool? IsArchived { get; set; }

    [DataMember(Order = 16)]
    public bool? IsSystemDefined { get; set; }

    [DataMember(Order = 17)]
    public bool? IsFavorite { get; set; }

    [DataMember(Order = 18)]
    public string RemoteId { get; set; }
}
