/*
 * Bundles call events for one bulk create, along with a day count, a start date, an optional data
 * source, a sync token, and the call record and action ids that the batch belongs to.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using CYVITIX.Campaigns.Contract.Models.CallEventDataModel;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class BulkCreateCallEventRequest
{
    [DataMember(Order = 1)]
    public List<CallEventDB> CallEvents { get; set; }

    [DataMember(Order = 2)]
    public int DurationInDays { get; set; }

    /// <summary>
    /// Starts as the UTC time at construction, and any value assigned afterwards replaces it.
    /// </summary>
    [DataMember(Order = 3)]
    public DateTime StartDate { get; set; } = DateTime.UtcNow;

    [DataMember(Order = 4)]
    public DataSource? DataSource { get; set; }

    [DataMember(Order = 5)]
    public string SyncToken { get; set; }

    [DataMember(Order = 6)]
    public string CallRecordId { get; set; }

    [DataMember(Order = 7)]
    public string ActionId { get; set; }
}
