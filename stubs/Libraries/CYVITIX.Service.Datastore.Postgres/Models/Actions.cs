// Stand-in for the outside library CYVITIX.Service.Datastore.Postgres: one interaction (call attempt) of a call event.
namespace CYVITIX.Service.Datastore.Postgres.Models.Actions;

public class Interaction
{
    public string Id { get; set; }

    public string Type { get; set; }

    public string Status { get; set; }

    public string CallEventId { get; set; }

    public string CampaignId { get; set; }

    public string CallRecordWrapUpStatus { get; set; }

    public DateTime Time { get; set; }

    public int CallDuration { get; set; }
}
