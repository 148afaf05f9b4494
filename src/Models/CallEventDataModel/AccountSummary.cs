/*
 * Holds a reduced account view: id, name, phone and the same AddressInformationDB type that
 * AccountDB nests. All members stay null until set.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class AccountSummary
{
    [DataMember(Order = 1)]
    public string Id { get; set; }
    
    [DataMember(Order = 2)]
    public string Name { get; set; }

    [DataMember(Order = 3)]
    public string Phone { get; set; }
    
    [DataMember(Order = 4)]
    public AddressInformationDB AddressInformation { get; set; }

}
