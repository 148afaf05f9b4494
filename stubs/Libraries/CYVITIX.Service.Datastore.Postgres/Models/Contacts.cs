// Stand-in for the outside library CYVITIX.Service.Datastore.Postgres: a postal address.
namespace CYVITIX.Service.Datastore.Postgres.Models.Contacts;

public class AddressInformation
{
    public string Street { get; set; }

    public string City { get; set; }

    public string County { get; set; }

    public string PostalCode { get; set; }

    public string Country { get; set; }
}
