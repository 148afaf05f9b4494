using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class AddCallActionRequest
{
    /// <summary>
    /// Gets or sets the call record id.
    /// </summary>
    [DataMember(Order = 1)]
    public string CallRecordId { get; set; }

    /// <summary>
    /// Gets or sets the action id.
    /// </summary>
    [DataMember(Order = 2)]
    public string ActionId { get; set; }

    /// <summary>
    /// Gets or sets the action type.
    /// </summary>
    [DataMember(Order = 3)]
    public ActionType? ActionType { get; set; }

    /// <summary>
    /// Gets or sets the reference id.
    /// </summary>
    [DataMember(Order = 4)]
    public string ReferenceId { get; set; }

    /// <summary>
    /// Gets or sets the remote id.
    /// </summary>
    [DataMember(Order = 5)]
    public string RemoteId { get; set; }
}
