/*
 * Static extension methods that copy call events and related campaign, account, contact and
 * interaction records between the Postgres domain types and the contract data models. Every method
 * builds new objects field by field and shares no state, so results depend only on the arguments.
 * Nested values are mapped by other methods here: call event lists use ToInteractionModel or
 * ToInteractionDBModel for their interactions, and contacts use the ToModel overloads. The
 * response and view-model builders take a Contact, Account, User and Campaign already loaded by
 * the caller. They return null for a Manual event that has no contact.
 */
using CYVITIX.Campaigns.Contract.Models.CallEventDataModel;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Datastore.Postgres.DomainModels;
using CYVITIX.Service.Datastore.Postgres.Models.Actions;  
using CYVITIX.Service.Datastore.Postgres.Models.GDPR;
using CYVITIX.Service.Datastore.Postgres.Models.Campaign;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models;

public static class CallEventExtension
{
    //CallEventDB to CallEventDomain
    public static List<CYVITIX.Service.Datastore.Postgres.DomainModels.CallEvent> ToCallEventListModel(this IEnumerable<CallEventDataModel.CallEventDB> callEvents)
    {
        // A null sequence throws. An empty sequence gives an empty list.
        if (callEvents == null)
        {
            throw new ArgumentNullException("callEvent", "CallEvent cannot be null.");
        }
        var callEventList = new List<CYVITIX.Service.Datastore.Postgres.DomainModels.CallEvent>();
        foreach (var callEvent in callEvents)
        {
            // Times and audit fields are copied unchanged, with no UTC conversion. Interactions
            // stays null when the source has none, because ?. stops before ToInteractionModel
            // runs. Outcomes is assigned rather than copied, so both objects refer to the same
            // collection.
            var callEventDomain = new CYVITIX.Service.Datastore.Postgres.DomainModels.CallEvent
            {
                CallTime = callEvent.CallTime,
                CallTimeEnd = callEvent.CallTimeEnd,
                CampaignId = callEvent.CampaignId,
                ContactId = callEvent.ContactId,
                DataSource = callEvent.DataSource,
                UserId = callEvent.UserId,
                FirstEventAt = callEvent.FirstEventAt,
                Interactions = callEvent.Interactions?.ToInteractionModel(),
                LastEventAt = callEvent.LastEventAt,
                Note = callEvent.Note,
                OccurenceType = callEvent.OccurenceType,
                Outcomes = callEvent.Outcomes,
                RecurrenceRule = callEvent.RecurrenceRule,
                RemoteId = callEvent.RemoteId,
                ScheduleType = callEvent.ScheduleType,
                Summary = callEvent.Summary,
                Title = callEvent.Title,
                ModifiedDate = callEvent.ModifiedDate,
                ModifiedBy = callEvent.ModifiedBy,
                IsDeleted = callEvent.IsDeleted,
                Id = callEvent.Id,
                CreatedDate = callEvent.CreatedDate,
                CreatedBy = callEvent.CreatedBy,
                DeletedDateTime = callEvent.DeletedDateTime,
                TenantCode=callEvent.TenantCode,
                IsTimeSet = callEvent.IsTimeSet
                
            };
            callEventList.Add(callEventDomain);
        }
        return callEventList;
    }
    //<summary>
    //Account to AccountDB
    //</summary>
     public static AccountDB ToResponseModel(this Account account)
     {
         // Only the listed account fields are set. AddressInformation goes through the address
         // ToModel overload and stays null when the account has no address.
         return  new AccountDB
         {
             AddressInformation = account.AddressInformation?.ToModel(),
             CloseCaseCount = account.CloseCaseCount,
             CloseOpportunityAmount = account.CloseOpportunityAmount,
             CloseOpportunityCount = account.CloseOpportunityCount,
             CustomField = account.CustomField,
             IsPersonAccount = account.IsPersonAccount,
             Name = account.Name,
             OpenCaseCount = account.OpenCaseCount,
             OpenOpportunityAmount = account.OpenOpportunityAmount,
             OpenOpportunityCount = account.OpenOpportunityCount,
             OwnerId = account.OwnerId,
             Phone = account.Phone,
             RemoteId = account.RemoteId,
             WebSite = account.WebSite
         };
     }
     //<summary>
     //Campaign to CampaignDB
    
    public static CampaignDB ToResponseModel(this Campaign campaign)
    {
        // InboundNumber comes only from the first entry of PhoneNumbers. For example, a campaign
        // with two numbers maps only the first one, and a null or empty list leaves InboundNumber
        // null. Assignees are mapped through the Assignee ToModel overload when present.
        return new CampaignDB
        {
            RemoteId = campaign.RemoteId,
            Assignees = campaign.Assignees?.ToModel(),
            CallListIds = campaign.CallListIds,
            Colour = campaign.Colour,
            ContactIds = campaign.ContactIds,
            CreatorId = campaign.CreatorId,
            CreatorName = campaign.CreatorName,
            CrmDocumentList = campaign.CrmDocumentList,
            Description = campaign.Description,
            DiallingPreference = campaign.DiallingPreference,
            Documents = campaign.Documents,
            EndDate = campaign.EndDate,
            HighPriority = campaign.HighPriority,
            InboundNumber = campaign.PhoneNumbers?.FirstOrDefault()?.ToModel(),
            IsDraft = campaign.IsDraft,
            LeadAllocation = campaign.LeadAllocation,
            MarkAsInactive = campaign.MarkAsInactive,
            Name = campaign.Name,
            Scripts = campaign.Scripts,
            StartDate = campaign.StartDate,
            Status = campaign.Status
        };
    }
    /// <summary>
    /// Maps each assignee to an AssigneeDB with its Id, TeamId and Type, keeping order and count.
    /// It iterates the argument directly, which is why the caller guards with ?. before calling it.
    /// </summary>
    public static List<AssigneeDB> ToModel(this IEnumerable<Assignee> assignees)
     {
         
         var assigneesDB = new List<AssigneeDB>();
         foreach (var assignee in assignees)
         {
             var assigneeDB = new AssigneeDB
             {
                 Id = assignee.Id,
                 TeamId = assignee.TeamId, 
                 Type = assignee.Type
             };
             assigneesDB.Add(assigneeDB);
         }
         return assigneesDB;
     }
     
   /// <summary>
   /// Number is taken from the record's PhoneNumber field. A null AllocationType becomes an empty
   /// string, so PhoneNumberData never gets null there from this mapping.
   /// </summary>
   public static PhoneNumberData ToModel(this TenantPhoneNumber phoneRecord)
    {
        return new PhoneNumberData
        {
            Id = phoneRecord.Id,
            Number = phoneRecord.PhoneNumber,
            AllocationType = phoneRecord.AllocationType ?? string.Empty,
        };
    }
    
    
    //<summary>
    //Contact to ContactDB
    //</summary>
     public static ContactDB ToResponseModel(this Contact contact)
     {
         // Address, GDPR settings and social info each go through their own ToModel overload and
         // are guarded with ?., so a missing part gives null on the ContactDB rather than an empty
         // object.
         return new ContactDB
         {
             AccountId = contact.AccountId,
             AccountName = contact.AccountName,
             AddressInformation = contact.AddressInformation?.ToModel(),
             BulkUploadId = contact.BulkUploadId,
             ContactType = contact.ContactType,
             CustomField = contact.CustomField,
             Email = contact.Email,
             FirstName = contact.FirstName,
             LastName = contact.LastName,
             JobTitle = contact.JobTitle,
             LastCalledDate = contact.LastCalledDate,
             MobilePhone = contact.MobilePhone,
             GdprSettings = contact.GdprSettings?.ToModel(),
             OpenAISuggestion = contact.OpenAISuggestion,
             OwnerId = contact.OwnerId,
             Phone = contact.Phone,
             PhotoUrl = contact.PhotoUrl,
             RemoteId = contact.RemoteId,
             SocialInfo = contact.SocialInfo?.ToModel(),
             Title = contact.Title
         };
     }
     //<summary>
     //AddressInformation to AddressInformationDB
     //</summary>
    public static AddressInformationDB ToModel(this Service.Datastore.Postgres.Models.Contacts.AddressInformation addressInformation)
    {
        // Copies the five address parts one for one.
        return new AddressInformationDB
        {
            City = addressInformation.City,
            Country = addressInformation.Country,
            County = addressInformation.County,
            PostalCode = addressInformation.PostalCode,
            Street = addressInformation.Street,
        };
    }
    public static GdprSettingsDB ToModel(this GdprSettings gdprSettings)
    {
        // Copies only the three consent flags: call, email and SMS.
        return new GdprSettingsDB
        {
            CallConsent = gdprSettings.CallConsent,
            EmailConsent = gdprSettings.EmailConsent,
            SMSConsent = gdprSettings.SMSConsent
        };
    }
    /// <summary>
    /// Produces one SocialInfoDB per entry in the same order, carrying the platform and remote
    /// reference. The contact mapping calls it only when SocialInfo is not null.
    /// </summary>
    public static List<SocialInfoDB> ToModel(this IEnumerable<Service.Datastore.Postgres.Models.SocialInfo> socialInfos)
    {
        
        var socialInfosDB = new List<SocialInfoDB>();
        foreach (var socialInfo in socialInfos)
        {
            var socialInfoDB = new SocialInfoDB
            {
                SocialPlatform = socialInfo.SocialPlatform,
                RemoteReference = socialInfo.RemoteReference
            };
            socialInfosDB.Add(socialInfoDB);
        }
        return socialInfosDB;
    }
    
    
   

     
    //<summary>
    //CallEvent to CallEventDataModel.CallEvent
    //</summary>
    public static CallEventDataModel.CallEvent? ToCallEventResponse(this CYVITIX.Service.Datastore.Postgres.DomainModels.CallEvent callEvent, Contact contact, Account account)
    {
        // A null event throws. A Manual event with no contact returns null, so callers must handle
        // a null result. A non-manual event with no contact still produces a response, with
        // ContactDetails set to null.
        if (callEvent == null)
        {
            throw new ArgumentNullException(nameof(callEvent), "CallEvent cannot be null.");
        }
      
        if (contact == null && callEvent.DataSource == DataSource.Manual)
        {
            return null;
        }


        // Null CreatedDate, ModifiedDate, FirstEventAt and LastEventAt become DateTime.MinValue,
        // so the response always carries a value. Type is the full name of the domain CallEvent
        // type, giving consumers a type tag. Interactions and outcomes are not part of this
        // response.
        return new CallEventDataModel.CallEvent
        {
            Id = callEvent.Id,
            CampaignId = callEvent.CampaignId,
            CallTime = callEvent.CallTime,
            CallTimeEnd = callEvent.CallTimeEnd,
            ContactDetails = contact != null ? ContactExtension.ToContactDataModel(contact,account) : null,
            CreatedDate = callEvent.CreatedDate ?? DateTime.MinValue,
            IsDeleted = callEvent.IsDeleted,
            LastModifiedDate = callEvent.ModifiedDate ?? DateTime.MinValue,
            ScheduleType = callEvent.ScheduleType,
            UserId = callEvent.UserId,
            Recurrence = callEvent.RecurrenceRule,
            DataSource = callEvent.DataSource,
            FirstEventAt = callEvent.FirstEventAt ?? DateTime.MinValue,
            LastEventAt = callEvent.LastEventAt ?? DateTime.MinValue,
            Title = callEvent.Title,
            Summary = callEvent.Summary,
            Note = callEvent.Note,
            IsTimeSet =callEvent.IsTimeSet,
            Type = typeof(CYVITIX.Service.Datastore.Postgres.DomainModels.CallEvent).FullName,
        };
    }

    /// <summary>
    /// Follows the same null and Manual-without-contact rules as ToCallEventResponse.
    /// </summary>
    public static CYVITIX.Service.Datastore.Postgres.DomainModels.CallEvent ToCallEvent(this CYVITIX.Service.Datastore.Postgres.DomainModels.CallEvent callEvent, Contact contact)
    {
        if (callEvent == null)
        {
            throw new ArgumentNullException(nameof(callEvent), "CallEvent cannot be null.");
        }
      
        if (contact == null && callEvent.DataSource ==  DataSource.Manual)
        {
            return null;
        }


        // Copies a subset of the event: both call times pass through ToUtcDateTime, and the given
        // contact is attached. Interactions, outcomes, recurrence rule, remote id and IsTimeSet
        // are not set, so they keep the new object's defaults.
        return new CYVITIX.Service.Datastore.Postgres.DomainModels.CallEvent
        {
            ContactId = callEvent.ContactId,
            TenantCode = callEvent.TenantCode,
            Id = callEvent.Id,
            CampaignId = callEvent.CampaignId,
            CallTime = callEvent.CallTime.ToUtcDateTime(),
            CallTimeEnd = callEvent.CallTimeEnd.ToUtcDateTime(),
            Contact = contact,
            CreatedDate = callEvent.CreatedDate ?? DateTime.MinValue,
            IsDeleted = callEvent.IsDeleted,
            ModifiedDate = callEvent.ModifiedDate ?? DateTime.MinValue,
            ScheduleType = callEvent.ScheduleType,
            UserId = callEvent.UserId,
            DataSource = callEvent.DataSource,
            FirstEventAt = callEvent.FirstEventAt ?? DateTime.MinValue,
            LastEventAt = callEvent.LastEventAt ?? DateTime.MinValue,
            Title = callEvent.Title,
            Summary = callEvent.Summary,
            Note = callEvent.Note
        };
    }
    
    /// <summary>
    /// Builds the list item shown for a call event. It joins the event with the separately loaded
    /// contact, account, user and campaign. User and campaign may be null, and then the name and
    /// colour fields are null.
    /// </summary>
    public static CallEventItemViewModel? ToCallEventViewModal(this CYVITIX.Service.Datastore.Postgres.DomainModels.CallEvent callEvent,
        Contact contact, User user, Campaign campaign,Account account)
    {
        if (callEvent == null)
        {
            throw new ArgumentNullException(nameof(callEvent), "CallEvent cannot be null.");
        }
      
        // A Manual event with no contact gives no view item. A non-manual event with no contact
        // still gives one, with no contact details.
        if (contact == null && callEvent.DataSource ==  DataSource.Manual)
        {
            return null;
        }
        
        // Interactions are sorted newest first by Time. With none, an empty list is used, and
        // ToInteractionDBModel then returns an empty list, so the item's Interactions is never
        // null.
        var interactions = new List<Interaction>();
        if (callEvent.Interactions != null && callEvent.Interactions.Any())
        {
            interactions = callEvent.Interactions.OrderByDescending(x => x.Time).ToList();
        }
        // A missing outcomes collection becomes an empty list, so Outcomes on the view item is
        // never null.
        var outcomes = callEvent.Outcomes ?? new List<ActionType>();


        return new CallEventItemViewModel
        {
            CallEventId = callEvent.Id,
            RemoteId = callEvent.RemoteId,
            ContactId = callEvent.ContactId,
            ContactDetails = contact != null ? ContactExtension.ToContactDataModel(contact,account) : null,
            UserId = callEvent.UserId,
            UserFirstName = user?.FirstName,
            UserLastName = user?.LastName,
            CampaignId = callEvent.CampaignId,
            CampaignName = campaign?.Name,
            CampaignColour = campaign?.Colour,
            ScheduledTime = callEvent.CallTime ?? DateTime.MinValue,
            ScheduledEndTime = callEvent.CallTimeEnd ?? DateTime.MinValue,
            ScheduleType = callEvent.ScheduleType,
            Outcomes = outcomes,
            Interactions = interactions.ToInteractionDBModel(),
            CreatedDate = callEvent.CreatedDate ?? DateTime.MinValue,
            Note = callEvent.Note,
        };
    }
    
    
    //<summary>
    //CallEvent to CallEventDB
    //</summary>
    public static CallEventDataModel.CallEventDB? ToCallEventDBModel(this CYVITIX.Service.Datastore.Postgres.DomainModels.CallEvent callEvent)
    {
        // A null event throws. Otherwise it returns a full copy that reverses the first mapping in
        // this class.
        if (callEvent == null)
        {
            throw new ArgumentNullException(nameof(callEvent), "CallEvent cannot be null.");
        }
        // Times are copied as they are, with no UTC conversion, unlike the list overload of
        // ToCallEventListModel. Interactions stays null when the event has none, because ?. skips
        // the call.
        return new CallEventDataModel.CallEventDB
        {
            CallTime = callEvent.CallTime,
            CallTimeEnd = callEvent.CallTimeEnd,
            CampaignId = callEvent.CampaignId,
            ContactId = callEvent.ContactId,

            DataSource = callEvent.DataSource,
            UserId = callEvent.UserId,
            FirstEventAt = callEvent.FirstEventAt,
            Interactions = callEvent.Interactions?.ToInteractionDBModel(),
            LastEventAt = callEvent.LastEventAt,
            Note = callEvent.Note,
            OccurenceType = callEvent.OccurenceType,
            Outcomes = callEvent.Outcomes,
            RecurrenceRule = callEvent.RecurrenceRule,
            RemoteId = callEvent.RemoteId,
            ScheduleType = callEvent.ScheduleType,
            Summary = callEvent.Summary,
            Title = callEvent.Title,
            TenantCode=callEvent.TenantCode,
            ModifiedDate = callEvent.ModifiedDate,
            ModifiedBy = callEvent.ModifiedBy,
            IsDeleted = callEvent.IsDeleted,
            Id = callEvent.Id,
            CreatedBy = callEvent.CreatedBy,
            CreatedDate = callEvent.CreatedDate,
            DeletedDateTime = callEvent.DeletedDateTime,
            IsTimeSet = callEvent.IsTimeSet
        };
    }
    
    
    

    /// <summary>
    /// Converts a collection of Interaction domain entities to InteractionDB data models.
    /// </summary>
    /// <param name="interactions">Collection of Interaction domain entities to convert.</param>
    /// <returns>List of InteractionDB data models.</returns>
    public static List<InteractionDB> ToInteractionDBModel(this IEnumerable<Interaction> interactions)
    {
        // A null sequence gives an empty list instead of throwing, unlike the call event list
        // mappers. This lets callers assign the result without a null check.
        if (interactions == null)
        {
            return new List<InteractionDB>();
        }

        var response = new List<InteractionDB>();
        
        foreach (var item in interactions)
        {
            // Each interaction becomes one InteractionDB in input order. The nullable CallDuration
            // and Time results are cast to the non-nullable int and DateTime fields.
            var model = new InteractionDB
            {
                CallDuration = (int)item?.CallDuration,
                CallEventId = item.CallEventId,
                CallRecordWrapUpStatus = item?.CallRecordWrapUpStatus,
                CampaignId = item?.CampaignId,
                Id = item?.Id,
                Status = item?.Status,
                Time = (DateTime)item?.Time,
                Type = item?.Type
            };
            
            response.Add(model);
        }

        return response;
    }
    
    /// <summary>
    /// Maps domain call events to stored records, one per element, in input order. A null sequence
    /// throws.
    /// </summary>
    public static List<CallEventDataModel.CallEventDB> ToCallEventListModel(this IEnumerable<CYVITIX.Service.Datastore.Postgres.DomainModels.CallEvent> callEvents)
    {
        if (callEvents == null)
        {
            throw new ArgumentNullException("callEvent", "CallEvent cannot be null.");
        }
        var callEventList = new List<CallEventDataModel.CallEventDB>();
        foreach (var callEvent in callEvents)
        {
            var callEventDomain = new CallEventDataModel.CallEventDB
            {
                CallTime = callEvent.CallTime.HasValue ? callEvent.CallTime.ToUtcDateTime() : DateTime.MinValue,
                CallTimeEnd = callEvent.CallTimeEnd.HasValue ? callEvent.CallTimeEnd.ToUtcDateTime() : DateTime.MinValue,
                CampaignId = callEvent.CampaignId,
                ContactId = callEvent.ContactId,
                DataSource = callEvent.DataSource,
                UserId = callEvent.UserId,
                FirstEventAt = callEvent.FirstEventAt,
                Interactions = callEvent.Interactions?.ToInteractionDBModel(),
                LastEventAt = callEvent.LastEventAt,
                Note = callEvent.Note,
                OccurenceType = callEvent.OccurenceType,
                Outcomes = callEvent.Outcomes,
                RecurrenceRule = callEvent.RecurrenceRule,
                RemoteId = callEvent.RemoteId,
                ScheduleType = callEvent.ScheduleType,
                Summary = callEvent.Summary,
                Title = callEvent.Title,
                TenantCode=callEvent.TenantCode,
                DeletedDateTime = callEvent.DeletedDateTime,
                CreatedBy = callEvent.CreatedBy,
                CreatedDate = callEvent.CreatedDate,
                Id = callEvent.Id,
                IsDeleted = callEvent.IsDeleted,
                ModifiedBy = callEvent.ModifiedBy,
                ModifiedDate = callEvent.ModifiedDate,
                IsTimeSet = callEvent.IsTimeSet
            };
            callEventList.Add(callEventDomain);
        }
        return callEventList;
    }
    /// <summary>
    /// Reverses ToInteractionDBModel. A null sequence gives an empty list.
    /// </summary>
    public static List<Interaction> ToInteractionModel(
        this IEnumerable<CallEventDataModel.InteractionDB> interactions)
    {
        if (interactions == null)
        {
            return new List<Interaction>();
        }
        var response = new List<Interaction>();
        foreach (var item in interactions)
        {
            // Missing values get defaults: a null CallDuration becomes 0 and a null Time becomes
            // DateTime.MinValue. For example, an InteractionDB with no duration yields an
            // Interaction with CallDuration 0. The other fields are copied as they are, nulls
            // included.
            var model = new Interaction()
            {
                CallDuration = item?.CallDuration ?? 0,
                CallEventId = item.CallEventId,
                CallRecordWrapUpStatus = item?.CallRecordWrapUpStatus,
                CampaignId = item?.CampaignId,
                Id = item?.Id,
                Status = item?.Status,
                Time = item?.Time ?? DateTime.MinValue,
                Type = item?.Type
            };
            response.Add(model);
        }
        return response;
    }
}
