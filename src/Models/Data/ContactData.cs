using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.Data;

/// <summary>
/// Order 9 is unused: PhotoUrl takes 10. Keep the gap rather than shifting later members down,
/// since positions identify members on the wire.
/// </summary>
[DataContract]
public class ContactData
{
    [DataMember(Order = 1)]
    public string Id { get; set; } = string.Empty;

    [DataMember(Order = 2)]
    public string? RemoteId { get; set; }

    /// <summary>
    /// Gets or sets the first name
    /// </summary>
    [DataMember(Order = 3)]
    public string FirstName { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the last name
    /// </summary>
    [DataMember(Order = 4)]
    public string LastName { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the email
    /// </summary>
    [DataMember(Order = 5)]
    public string? Email { get; set; }

    /// <summary>
    /// Gets or sets the mobile phone
    /// </summary>
    [DataMember(Order = 6)]
    public string? MobilePhone { get; set; }

    /// <summary>
    /// Gets or sets the phone
    /// </summary>
    [DataMember(Order = 7)]
    public string? Phone { get; set; }

    /// <summary>
    /// Gets or sets the title
    /// </summary>
    [DataMember(Order = 8)]
    public string? Title { get; set; }

    /// <summary>
    /// Gets or sets the photo URL
    /// </summary>
    [DataMember(Order = 10)]
    public string? PhotoUrl { get; set; }

    /// <summary>
    /// Written with its full namespace. It defaults to the enum's zero value when not set.
    /// </summary>
    [DataMember(Order = 11)]
    public CYVITIX.Service.Datastore.Postgres.Enums.ContactType ContactType { get; set; }

    /// <summary>
    /// Nested sections here and below are nullable and stay null unless filled.
    /// </summary>
    [DataMember(Order = 12)]
    public AccountSummaryData? Account { get; set; }

    [DataMember(Order = 13)]
    public GdprSettingsData? GdprSettings { get; set; }

    [DataMember(Order = 14)]
    public AddressInformationData? AddressInformation { get; set; }

    /// <summary>
    /// Separate from Title, which is member 8.
    /// </summary>
    [DataMember(Order = 15)]
    public string? JobTitle { get; set; }
}
