/*
 * Same shape as the call event creation response, but Data holds the stored CallEventDB record
 * instead of a view model. Each public constructor sets either Data or Error.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.CallEventDataModel;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class GetCallEventByIdResponse : GrpcDataResponse<CallEventDB>
{
    public GetCallEventByIdResponse(CallEventDB callEvent)
    {
        Data = callEvent;
    }

    public GetCallEventByIdResponse(GrpcError error)
    {
        Error = error;
    }

    protected GetCallEventByIdResponse() { }

    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    /// <summary>
    /// Data is nullable, so a response built from an error carries no record.
    /// </summary>
    [DataMember(Order = 2)]
    public override CallEventDB? Data { get; set; }
}
