using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.Data;

[DataContract]
public class PhoneNumberData
{
    /// <summary>
    /// Gets or sets the id
    /// </summary>
    [DataMember(Order = 1)]
    public string Id { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the number
    /// </summary>
    [DataMember(Order = 2)]
    public string Number { get; set; } = string.Empty;

    /// <summary>
    /// A plain string defaulting to empty, not an enum.
    /// </summary>
    [DataMember(Order = 3)]
    public string AllocationType { get; set; } = string.Empty;
}
