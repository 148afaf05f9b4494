/*
 * Maps a datastore Contact, plus an optional Account, into the ContactData contract model. Scalar
 * fields are copied directly, and nested address, GDPR and social records go through their own
 * ToModel calls. The account summary comes from whichever account source is available.
 */
using System;
using CYVITIX.Campaigns.Contract.Models.CallEventDataModel;
using CYVITIX.Service.Datastore.Postgres.DomainModels;

namespace CYVITIX.Campaigns.Contract.Models;

public static class ContactExtension
{
    public static ContactData ToContactDataModel(this Contact contact, Account account)
    {
        // A null contact yields a blank ContactData instead of null, and the account argument is
        // then ignored, so no AccountSummary is built.
        if (contact is null)
            return new ContactData();

        // Absent nested records stay null because ToModel runs only when present. Missing created
        // or modified dates become DateTime.MinValue. ScheduledCalls is always null here.
        var contactData = new ContactData
        {
            FirstName = contact.FirstName,
            LastName = contact.LastName,
            Id = contact.Id,
            RemoteId = contact.RemoteId,
            Title = contact.Title,
            Email = contact.Email,
            JobTitle = contact.JobTitle,
            Phone = contact.Phone,
            MobilePhone = contact.MobilePhone,
            AddressInformation = contact.AddressInformation?.ToModel(),
            GdprSettings = contact.GdprSettings?.ToModel(),
            BulkUploadId = contact.BulkUploadId,
            ownerUserId = contact.OwnerId,
            PhotoUrl = contact.PhotoUrl,
            SocialInfo = contact.SocialInfo?.ToModel(),
            ScheduledCalls = null,
            ContactType = contact.ContactType,
            CreatedById = contact.CreatedBy,
            CreatedDate = contact.CreatedDate.HasValue ? contact.CreatedDate.ToUtcDateTime() : DateTime.MinValue,
            LastModifiedbyId = contact.ModifiedBy,
            LastModifiedDate = contact.ModifiedDate.HasValue ? contact.ModifiedDate.ToUtcDateTime() : DateTime.MinValue,
            LastCalledDate = contact.LastCalledDate,
            IsDeleted = contact.IsDeleted,
            Type = contact.ContactType.ToString(),
        };

        // A supplied Account is preferred and is the only source of an address. Otherwise the
        // summary uses the contact's stored account id and name and its loaded Account's phone,
        // with empty strings when name or phone is absent.
        if (account is not null)
        {
            contactData.Account = new AccountSummary
            {
                Id = account.Id,
                Name = account.Name,
                Phone = account.Phone,
                AddressInformation = account.AddressInformation?.ToModel(),
            };
        }
        else
        {
            contactData.Account = new AccountSummary
            {
                Id = contact?.AccountId,
                Name = contact?.AccountName ?? string.Empty,
                Phone = contact?.Account?.Phone ?? string.Empty,
            };
        }
        return contactData;
    }
}
