using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.Data;

/// <summary>
/// Members take orders 1 to 26 with no gaps, so a new member takes 27. Strings and most arrays
/// default to empty. CrmDocumentList is the one array left nullable, and MarkAsInactive is a
/// nullable bool, so unset stays distinct from false. CallListIds holds CallListData objects, not
/// plain strings. Status, LeadAllocation and DiallingPreference fall back to their enum zero values
/// when not set. StartDate and CreatedDate fall back to DateTime.MinValue, while EndDate and
/// ModifiedDate stay null.
/// </summary>
[DataContract]
public class CampaignData
{
    /// <summary>
    /// Gets or sets the unique identifier
    /// </summary>
    [DataMember(Order = 1)]
    public string Id { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the remote identifier
    /// </summary>
    [DataMember(Order = 2)]
    public string RemoteId { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the name
    /// </summary>
    [DataMember(Order = 3)]
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the description
    /// </summary>
    [DataMember(Order = 4)]
    public string Description { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the status
    /// </summary>
    [DataMember(Order = 5)]
    public CampaignStatus Status { get; set; }

    /// <summary>
    /// Gets or sets the start date
    /// </summary>
    [DataMember(Order = 6)]
    public DateTime StartDate { get; set; }

    /// <summary>
    /// Gets or sets the end date
    /// </summary>
    [DataMember(Order = 7)]
    public DateTime? EndDate { get; set; }

    /// <summary>
    /// Gets or sets the assignees
    /// </summary>
    [DataMember(Order = 8)]
    public AssigneeData[] Assignees { get; set; } = Array.Empty<AssigneeData>();

    /// <summary>
    /// Gets or sets the call list ids
    /// </summary>
    [DataMember(Order = 9)]
    public CallListData[] CallListIds { get; set; } = Array.Empty<CallListData>();

    /// <summary>
    /// Gets or sets the contact ids
    /// </summary>
    [DataMember(Order = 10)]
    public string[] ContactIds { get; set; } = Array.Empty<string>();

    /// <summary>
    /// Gets or sets the documents
    /// </summary>
    [DataMember(Order = 11)]
    public TeamDocumentData[] Documents { get; set; } = Array.Empty<TeamDocumentData>();

    /// <summary>
    /// Gets or sets the creator identifier
    /// </summary>
    [DataMember(Order = 12)]
    public string CreatorId { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the creator name
    /// </summary>
    [DataMember(Order = 13)]
    public string CreatorName { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the colour
    /// </summary>
    [DataMember(Order = 14)]
    public string Colour { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the lead allocation
    /// </summary>
    [DataMember(Order = 15)]
    public LeadAllocation LeadAllocation { get; set; }

    /// <summary>
    /// Gets or sets the inbound number
    /// </summary>
    [DataMember(Order = 16)]
    public PhoneNumberData? InboundNumber { get; set; }

    /// <summary>
    /// Gets or sets the dialling preference
    /// </summary>
    [DataMember(Order = 17)]
    public DiallingPreference DiallingPreference { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether [high priority]
    /// </summary>
    [DataMember(Order = 18)]
    public bool HighPriority { get; set; }

    /// <summary>
    /// Gets or sets the creation date
    /// </summary>
    [DataMember(Order = 19)]
    public DateTime CreatedDate { get; set; }

    /// <summary>
    /// Gets or sets the modified date
    /// </summary>
    [DataMember(Order = 20)]
    public DateTime? ModifiedDate { get; set; }

    /// <summary>
    /// Gets or sets the scripts
    /// </summary>
    [DataMember(Order = 21)]
    public ScriptData[] Scripts { get; set; } = Array.Empty<ScriptData>();

    /// <summary>
    /// Gets or sets the is draft
    /// </summary>
    [DataMember(Order = 22)]
    public bool IsDraft { get; set; }

    /// <summary>
    /// Gets or sets the set as inactive
    /// </summary>
    [DataMember(Order = 23)]
    public bool? MarkAsInactive { get; set; }

    /// <summary>
    /// Gets or sets the landed call count
    /// </summary>
    [DataMember(Order = 24)]
    public int LandedCallCount { get; set; }

    /// <summary>
    /// Gets or sets the total call count
    /// </summary>
    [DataMember(Order = 25)]
    public int TotalCallCount { get; set; }

    /// <summary>
    /// Gets or sets the crm document list
    /// </summary>
    [DataMember(Order = 26)]
    public string[]? CrmDocumentList { get; set; }
}
