/*
 * Carries one account record as a serializable data contract: contact details, an owner, a nested
 * address, free-form custom fields, and case and opportunity tallies. It holds no logic. Each
 * DataMember Order fixes the member's place in the serialized contract, so renumbering one changes
 * the wire format.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Abstractions;
using CYVITIX.Service.Datastore.Postgres.Enums;
using DomainModels = CYVITIX.Service.Datastore.Postgres.DomainModels;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class AccountDB
{
    [DataMember(Order = 1)]
    public string RemoteId { get; set; }

    /// <summary>
    /// Nullable but starts as false, so a new instance reports false until a caller explicitly
    /// assigns null.
    /// </summary>
    [DataMember(Order = 2)]
    public bool? IsPersonAccount { get; set; } = false;

    [DataMember(Order = 3)]
    public string Name { get; set; } = string.Empty;

    [DataMember(Order = 4)]
    public string Phone { get; set; }

    [DataMember(Order = 5)]
    public string WebSite { get; set; }

    [DataMember(Order = 6)]
    public string OwnerId { get; set; }

    [DataMember(Order = 7)]
    public AddressInformationDB AddressInformation { get; set; }

    [DataMember(Order = 8)]
    public Dictionary<string, string> CustomField { get; set; }

    /// <summary>
    /// The counts and amounts are nullable so that an unset value stays distinct from 0.
    /// </summary>
    [DataMember(Order = 9)]
    public int? OpenCaseCount { get; set; }

    [DataMember(Order = 10)]
    public int? CloseCaseCount { get; set; }

    [DataMember(Order = 11)]
    public int? OpenOpportunityCount { get; set; }

    [DataMember(Order = 12)]
    public int? CloseOpportunityCount { get; set; }

    [DataMember(Order = 13)]
    public decimal? OpenOpportunityAmount { get; set; }

    [DataMember(Order = 14)]
    public decimal? CloseOpportunityAmount { get; set; }
}
