// Stand-in for the outside library CYVITIX.Service.Base: the page asked for, bound from the query (skip, top).
using System.Runtime.Serialization;

namespace CYVITIX.Service.Base.Models.Request;

[DataContract]
public class GrpcPagedRequest
{
    [DataMember(Order = 1)]
    public int Skip { get; set; }

    [DataMember(Order = 2)]
    public int Top { get; set; } = 25;
}
