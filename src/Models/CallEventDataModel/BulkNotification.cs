/*
 * Groups notifications under one tenant code. TenantCode is left out of Newtonsoft JSON, and the
 * list starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

public class BulkNotification
{
    [JsonIgnore]
    public string TenantCode { get; set; } = string.Empty;

    public List<Notification> Notifications { get; set; } = new();
}
