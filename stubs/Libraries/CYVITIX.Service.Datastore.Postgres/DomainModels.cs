// Stand-in for the outside library CYVITIX.Service.Datastore.Postgres: the datastore's domain models,
// with the members that the contract's mapping extensions read and write.
using CYVITIX.Service.Datastore.Postgres.Enums;
using CYVITIX.Service.Datastore.Postgres.Models;
using CYVITIX.Service.Datastore.Postgres.Models.Actions;
using CYVITIX.Service.Datastore.Postgres.Models.Campaign;
using CYVITIX.Service.Datastore.Postgres.Models.Contacts;
using CYVITIX.Service.Datastore.Postgres.Models.GDPR;

namespace CYVITIX.Service.Datastore.Postgres.DomainModels;

public class CallEvent
{
    public string Id { get; set; }
    public string TenantCode { get; set; }
    public string UserId { get; set; }
    public string CampaignId { get; set; }
    public string ContactId { get; set; }
    public string Title { get; set; }
    public string Summary { get; set; }
    public string Note { get; set; }
    public string RecurrenceRule { get; set; }
    public string RemoteId { get; set; }
    public string CreatedBy { get; set; }
    public string ModifiedBy { get; set; }
    public DateTime? CallTime { get; set; }
    public DateTime? CallTimeEnd { get; set; }
    public DateTime? FirstEventAt { get; set; }
    public DateTime? LastEventAt { get; set; }
    public DateTime? CreatedDate { get; set; }
    public DateTime? ModifiedDate { get; set; }
    public DateTime? DeletedDateTime { get; set; }
    public bool? IsTimeSet { get; set; }
    public bool IsDeleted { get; set; }
    public DataSource DataSource { get; set; }
    public ScheduleType ScheduleType { get; set; }
    public CallEventOccurenceType OccurenceType { get; set; }
    public List<ActionType> Outcomes { get; set; }
    public List<Interaction> Interactions { get; set; }
    public Contact Contact { get; set; }
    public User User { get; set; }
}

public class Contact
{
    public string Id { get; set; }
    public string RemoteId { get; set; }
    public string AccountId { get; set; }
    public string AccountName { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string Title { get; set; }
    public string Email { get; set; }
    public string MobilePhone { get; set; }
    public string Phone { get; set; }
    public string OwnerId { get; set; }
    public string PhotoUrl { get; set; }
    public string JobTitle { get; set; }
    public string BulkUploadId { get; set; }
    public string OpenAISuggestion { get; set; }
    public string CreatedBy { get; set; }
    public string ModifiedBy { get; set; }
    public Account Account { get; set; }
    public AddressInformation AddressInformation { get; set; }
    public GdprSettings GdprSettings { get; set; }
    public ContactType ContactType { get; set; }
    public List<SocialInfo> SocialInfo { get; set; }
    public DateTime? CreatedDate { get; set; }
    public DateTime? ModifiedDate { get; set; }
    public DateTime? LastCalledDate { get; set; }
    public Dictionary<string, string> CustomField { get; set; }
    public bool? IsDeleted { get; set; }
}

public class Account
{
    public string Id { get; set; }
    public string RemoteId { get; set; }
    public string Name { get; set; }
    public string Phone { get; set; }
    public string WebSite { get; set; }
    public string OwnerId { get; set; }
    public AddressInformation AddressInformation { get; set; }
    public Dictionary<string, string> CustomField { get; set; }
    public bool? IsPersonAccount { get; set; }
    public int? OpenCaseCount { get; set; }
    public int? CloseCaseCount { get; set; }
    public int? OpenOpportunityCount { get; set; }
    public int? CloseOpportunityCount { get; set; }
    public decimal? OpenOpportunityAmount { get; set; }
    public decimal? CloseOpportunityAmount { get; set; }
}

public class Campaign
{
    public string Id { get; set; }
    public string RemoteId { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public string Colour { get; set; }
    public string CreatorId { get; set; }
    public string CreatorName { get; set; }
    public CampaignStatus? Status { get; set; }
    public bool? MarkAsInactive { get; set; }
    public bool? HighPriority { get; set; }
    public bool? IsDraft { get; set; }
    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }
    public LeadAllocation? LeadAllocation { get; set; }
    public DiallingPreference? DiallingPreference { get; set; }
    public List<Assignee> Assignees { get; set; }
    public List<TenantPhoneNumber> PhoneNumbers { get; set; }
    public List<string> CallListIds { get; set; }
    public List<string> ContactIds { get; set; }
    public List<string> Documents { get; set; }
    public List<string> Scripts { get; set; }
    public List<string> CrmDocumentList { get; set; }
}

public class TenantPhoneNumber
{
    public string Id { get; set; }
    public string PhoneNumber { get; set; }
    public string AllocationType { get; set; }
}

public class User
{
    public string Id { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
}
