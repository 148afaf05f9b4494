namespace CYVITIX.Campaigns.Contract.Models.Enums;

/// <summary>
/// A contact's consent to be called; its name is the default of each consent in <c>GdprSettingsDB</c>.
/// </summary>
public enum CallStrategyConsentOption
{
    /// <summary>
    /// As the first member it is zero, the value of a consent left unset.
    /// </summary>
    Unspecified
}
