/*
 * Records one audit entry: its event kind, the performing user, an optional timestamp and string
 * key/value metadata. PerformerUserId starts empty, Metadata starts null, and AuditEventType
 * starts at the enum's zero value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class AuditEventDB
{
    [DataMember(Order = 1)]
    public AuditEventType AuditEventType { get; set; }

    [DataMember(Order = 2)]
    public string PerformerUserId { get; set; } = string.Empty;

    [DataMember(Order = 3)]
    public DateTime? CreatedDate { get; set; }

    [DataMember(Order = 4)]
    public Dictionary<string, string> Metadata { get; set; }
}
