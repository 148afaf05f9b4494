/*
 * Holds a postal address as a data contract whose five string parts all start empty. Code reading
 * a freshly built address therefore sees empty strings, not null, unless a caller assigns null;
 * AccountDB and AccountSummary nest this type.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Service.Datastore.Postgres.Enums;
using DomainModels = CYVITIX.Service.Datastore.Postgres.DomainModels;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class AddressInformationDB
{
    [DataMember(Order = 1)]
    public string Street { get; set; } = string.Empty;

    [DataMember(Order = 2)]
    public string City { get; set; } = string.Empty;

    [DataMember(Order = 3)]
    public string County { get; set; } = string.Empty;

    [DataMember(Order = 4)]
    public string PostalCode { get; set; } = string.Empty;

    [DataMember(Order = 5)]
    public string Country { get; set; } = string.Empty;
}
