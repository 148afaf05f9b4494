/*
 * Returns an array of CallEvent over gRPC, or a GrpcError together with an empty array.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.CallEventDataModel;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class GetCallEventsResponse : GrpcListResponse<CallEvent>
{
    public GetCallEventsResponse(CallEvent[] callEvents)
    {
        Data = callEvents;
    }

    public GetCallEventsResponse(GrpcError error)
    {
        Error = error;
        // Data is set to an empty array rather than left null, so code reading an error response
        // can iterate Data without a null check.
        Data = Array.Empty<CallEvent>();
    }

    protected GetCallEventsResponse()
    {
        Data = Array.Empty<CallEvent>();
    }

    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public override CallEvent[] Data { get; set; }
}
