namespace CYVITIX.Campaigns.Contract.Models.Config;

public class DocumentCreationLimitConfig
{
    /// <summary>
    /// Gets or sets the script.
    /// </summary>
    public int? Script { get; set; }

    /// <summary>
    /// Gets or sets the team document.
    /// </summary>
    public int? TeamDocument { get; set; }
}
