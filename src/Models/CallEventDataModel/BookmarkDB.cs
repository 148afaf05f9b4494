/*
 * Describes one bookmark at a point in a call, given in seconds, with its current template, the
 * ids of earlier templates, transcript segments and a status. Only RemoteId has a default, an
 * empty string; every other member is null until set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;
using DomainModels = CYVITIX.Service.Datastore.Postgres.DomainModels;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class BookmarkDB
{
    [DataMember(Order = 1)]
    public string Id { get; set; }

    /// <summary>
    /// Nullable ints, so a bookmark at 0 seconds differs from one whose position was never set.
    /// </summary>
    [DataMember(Order = 2)]
    public int? DurationIntoCallInSeconds { get; set; }

    [DataMember(Order = 3)]
    public int? PrePostCaptureTimeInSeconds { get; set; }

    [DataMember(Order = 4)]
    public BookmarkTemplateDB BookmarkTemplate { get; set; }

    [DataMember(Order = 5)]
    public List<string> HistoricBookmarkTemplateIds { get; set; }

    [DataMember(Order = 6)]
    public List<TranscriptionSegmentDB> TranscriptionSegments { get; set; }

    [DataMember(Order = 7)]
    public bool? IsDeleted { get; set; }

    [DataMember(Order = 8)]
    public DateTime? CreatedDate { get; set; }

    [DataMember(Order = 9)]
    public string RejectReason { get; set; }

    [DataMember(Order = 10)]
    public BookmarkStatus? Status { get; set; }

    /// <summary>
    /// Still a DataMember, so Tags and Type keep Orders 11 and 12 in the contract, and any code
    /// using them gets a compiler warning.
    /// </summary>
    [DataMember(Order = 11)]
    [Obsolete("Made obsolete by the new bookmark service")]
    public List<TagDB> Tags { get; set; }

    [DataMember(Order = 12)]
    [Obsolete("Made obsolete by the new bookmark service")]
    public BookmarkType? Type { get; set; }

    [DataMember(Order = 13)]
    public string RemoteId { get; set; } = string.Empty;
}
