namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

/// <summary>
/// Keys used in notification content dictionaries (push, in-app, SignalR).
/// Use these constants instead of raw strings to ensure consistency.
/// </summary>
public static class NotificationContentKeys
{
    /// <summary>Notification sub-type identifier (e.g. "call_ready").</summary>
    public const string SubType = "subType";

    /// <summary>User ID.</summary>
    public const string UserId = "userId";

    /// <summary>User full name.</summary>
    public const string UserName = "userName";

    /// <summary>Contact ID.</summary>
    public const string ContactId = "contactId";

    /// <summary>Contact display name.</summary>
    public const string ContactName = "contactName";

    /// <summary>Contact photograph URL.</summary>
    public const string ContactPhotoUrl = "contactPhotoUrl";

    /// <summary>Contact phone number of contact.</summary>
    public const string ContactPhone = "contactPhone";
    /// <summary>Contact mobile number of contact</summary>
    public const string ContactMobilePhone = "contactMobilePhone";

    /// <summary>Account name of contact.</summary>
    public const string ContactAccountname = "accountName";



    /// <summary>CallEvent ID.</summary>
    public const string CallEventId = "callEventId";
    /// <summary>
    /// These strings are what payload readers match on. A constant can be renamed freely, but
    /// changing its value breaks consumers of existing payloads. Keys share one dictionary, so two
    /// equal values would overwrite each other.
    /// </summary>
    public const string CallRecordId = "callRecordId";

    /// <summary>Associated call’s scheduled time (ISO string).</summary>
    public const string CallDate = "callDate";

    /// <summary>Associated call List Id</summary>
    public const string ListId = "listId";

    /// <summary>Associated call List's name</summary>
    public const string ListName = "listName";

    /// <summary>call event status value for connected popup in telephony</summary>
    public const string State = "state";

    /// <summary>Created date of Call Event.</summary>
    public const string CreatedDate = "createdDate";


}
