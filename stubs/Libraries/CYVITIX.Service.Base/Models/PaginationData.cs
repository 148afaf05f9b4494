// Stand-in for the outside library CYVITIX.Service.Base: where a page lies in a list, and the list's size.
using System.Runtime.Serialization;

namespace CYVITIX.Service.Base.Models;

[DataContract]
public class PaginationData
{
    public PaginationData()
    {
    }

    public PaginationData(int skip, int top, int total)
    {
        Skip = skip;
        Top = top;
        Total = total;
    }

    [DataMember(Order = 1)]
    public int Skip { get; set; }

    [DataMember(Order = 2)]
    public int Top { get; set; }

    [DataMember(Order = 3)]
    public int Total { get; set; }
}
