/*
 * Returns a NextCallData over gRPC, or a GrpcError, depending on which constructor is used.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.CallEventDataModel;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class NextCallResponse : GrpcDataResponse<NextCallData>
{
    public NextCallResponse(NextCallData nextCallData)
    {
        Data = nextCallData;
    }

    public NextCallResponse(GrpcError error)
    {
        Error = error;
    }

    protected NextCallResponse() { }

    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    /// <summary>
    /// Data is declared nullable, so it is null on the error path and also in a success reply built
    /// from a null argument.
    /// </summary>
    [DataMember(Order = 2)]
    public override NextCallData? Data { get; set; }
}
