/*
 * Describes one action item as a data contract. Every new instance gets its own ActionId, and its
 * other strings start empty rather than null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Abstractions;
using CYVITIX.Service.Datastore.Postgres.Enums;
using DomainModels = CYVITIX.Service.Datastore.Postgres.DomainModels;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class ActionItemDB
{
    /// <summary>
    /// Interpolating Guid.NewGuid() uses the default format, giving 36 characters: hex digits in
    /// groups of 8-4-4-4-12 joined by hyphens.
    /// </summary>
    [DataMember(Order = 1)]
    public string ActionId { get; set; } = $"{Guid.NewGuid()}";

    [DataMember(Order = 2)]
    public string ActionType { get; set; } = string.Empty;
    
    [DataMember(Order = 3)]
    public string ActionTriggerId { get; set; } = string.Empty;
    
    [DataMember(Order = 4)]
    public string ReferenceId { get; set; } = string.Empty;

    [DataMember(Order = 5)]
    public string RemoteId { get; set; } = string.Empty;
}
