/*
 * Carries a notification for a user, with a type written as its enum name, an optional schedule
 * time and a string content map. AddContactDetailsToContent fills that map from a Contact, and
 * TenantCode is left out of JSON.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using CYVITIX.Service.Base.Constants;
using CYVITIX.Service.Datastore.Postgres.DomainModels;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

public class Notification
{
    /// <summary>
    /// Newtonsoft skips this property, so the tenant code never appears in the serialized
    /// notification.
    /// </summary>
    [JsonIgnore]
    public string? TenantCode { get; set; }

    [JsonConverter(typeof(StringEnumConverter))] 
    public NotificationType NotificationType { get; set; }

    public string UserId { get; set; } = string.Empty;

    public DateTime? ScheduleDateTime { get; set; }

    public Dictionary<string, string> Content { get; set; } = null!;

    /// <summary>
    /// Creates Content if it is null, then sets each contact key and returns the same instance for
    /// chaining. Keys already in Content are kept. The name joins first and last name and then
    /// trims, so "Ana" with an empty or null last name becomes "Ana".
    /// </summary>
    public Notification AddContactDetailsToContent(Contact contact)
    {
        Content ??= new Dictionary<string, string>();

        Content[NotificationContentKeys.ContactId] = contact.Id;
        Content[NotificationContentKeys.ContactName] = (contact.FirstName + " " + contact.LastName).Trim();
        Content[NotificationContentKeys.ContactPhotoUrl] = contact.PhotoUrl;
        Content[NotificationContentKeys.ContactPhone] = contact.Phone;
        Content[NotificationContentKeys.ContactMobilePhone] = contact.MobilePhone;
        Content[NotificationContentKeys.ContactAccountname] = contact.AccountName;
        return this;
    }
}
