/*
 * Identifies an assignee by kind, id and team id. The non-nullable Type holds the enum's zero
 * value until set.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class AssigneeDB
{
    [DataMember(Order = 1)]
    public AssigneeType Type { get; set; }

    [DataMember(Order = 2)]
    public string Id { get; set; }

    [DataMember(Order = 3)]
    public string TeamId { get; set; }
}
