// Stand-in for the outside library CYVITIX.Service.Datastore.Postgres: who a campaign is assigned to.
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Service.Datastore.Postgres.Models.Campaign;

public class Assignee
{
    public AssigneeType Type { get; set; }

    public string Id { get; set; }

    public string TeamId { get; set; }
}
