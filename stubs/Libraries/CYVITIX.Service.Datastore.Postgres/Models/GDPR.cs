// Stand-in for the outside library CYVITIX.Service.Datastore.Postgres: a contact's consents.
namespace CYVITIX.Service.Datastore.Postgres.Models.GDPR;

public class GdprSettings
{
    public string CallConsent { get; set; }

    public string SMSConsent { get; set; }

    public string EmailConsent { get; set; }
}
