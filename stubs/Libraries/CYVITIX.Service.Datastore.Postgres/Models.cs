// Stand-in for the outside library CYVITIX.Service.Datastore.Postgres: social profile of a contact.
using CYVITIX.Service.Datastore.Postgres.Enums;

namespace CYVITIX.Service.Datastore.Postgres.Models;

public class SocialInfo
{
    public SocialPlatformType? SocialPlatform { get; set; }

    public string RemoteReference { get; set; }
}
