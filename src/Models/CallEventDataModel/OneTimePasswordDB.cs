/*
 * Holds a one-time code and the time it was generated, both optional, as a data contract.
 */
using System;
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;
[DataContract]
public class OneTimePasswordDB
{
    [DataMember(Order = 1)]
    public string? Code { get; set; }

    [DataMember(Order = 2)]
    public DateTime? GenarationTime { get; set; }
}
