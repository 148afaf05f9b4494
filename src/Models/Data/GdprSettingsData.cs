/*
 * Holds three separate GDPRStatus consent values, for calls, SMS and email, serialized as
 * DataMember fields 1 to 3.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Campaigns.Contract.Models.Data;

[DataContract]
public class GdprSettingsData
{
    [DataMember(Order = 1)]
    public GDPRStatus CallConsent { get; set; }

    [DataMember(Order = 2)]
    public GDPRStatus SMSConsent { get; set; }

    [DataMember(Order = 3)]
    public GDPRStatus EmailConsent { get; set; }
}
