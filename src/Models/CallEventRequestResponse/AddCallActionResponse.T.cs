/*
 * Response that carries either a payload of type T or a GrpcError. Each public constructor fills
 * one side, and the DataMember orders serialize Error, Data and Count as fields 1 to 3.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class AddCallActionResponse<T> : GrpcDataResponse<T>
{
    public AddCallActionResponse(T data)
    {
        Data = data;
    }

    public AddCallActionResponse(GrpcError error)
    {
        Error = error;
    }

    /// <summary>
    /// Only this constructor sets Count; the other constructors leave it at 0.
    /// </summary>
    public AddCallActionResponse(T data, int count)
    {
        Data = data;
        Count = count;
    }

    protected AddCallActionResponse() { }

    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public override T Data { get; set; }

    [DataMember(Order = 3)]
    public int Count { get; set; }

}
