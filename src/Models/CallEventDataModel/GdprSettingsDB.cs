/*
 * Records call, SMS and email consent as strings, each starting as the text of
 * CallStrategyConsentOption.Unspecified.
 */
using System.Runtime.Serialization;
using CYVITIX.Campaigns.Contract.Models.Enums;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class GdprSettingsDB
{
    [DataMember(Order = 1)]
    public string CallConsent { get; set; } = $"{CallStrategyConsentOption.Unspecified}";

    [DataMember(Order = 2)]
    public string SMSConsent { get; set; } = $"{CallStrategyConsentOption.Unspecified}";

    [DataMember(Order = 3)]
    public string EmailConsent { get; set; } = $"{CallStrategyConsentOption.Unspecified}";
}
