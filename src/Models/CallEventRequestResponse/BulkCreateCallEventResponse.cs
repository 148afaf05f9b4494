/*
 * Returns the result of a bulk call event creation over gRPC. The result is either a string in
 * Data or a GrpcError in Error, depending on which constructor is used.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.CallEventDataModel;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class BulkCreateCallEventResponse : GrpcDataResponse<string>
{
    public BulkCreateCallEventResponse(string data)
    {
        Data = data;
    }

    public BulkCreateCallEventResponse(GrpcError error)
    {
        Error = error;
    }

    protected BulkCreateCallEventResponse() { }

    /// <summary>
    /// JsonIgnore leaves this out of JSON, yet it is still the first contract member.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public override string Data { get; set; }
}
