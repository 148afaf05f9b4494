// Stand-in for the outside library CYVITIX.Service.Base: an error that crosses gRPC inside a response.
using System.Runtime.Serialization;

namespace CYVITIX.Service.Base.Models;

[DataContract]
public class GrpcError
{
    public GrpcError()
    {
    }

    public GrpcError(int code, string message)
    {
        Code = code;
        Message = message;
    }

    /// <summary>
    /// Gets or sets the HTTP status the gateway answers with.
    /// </summary>
    [DataMember(Order = 1)]
    public int Code { get; set; }

    [DataMember(Order = 2)]
    public string Message { get; set; } = string.Empty;
}
