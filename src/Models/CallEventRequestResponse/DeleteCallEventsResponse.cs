/*
 * Reports the outcome of a delete over gRPC, either as a boolean in Data or as a GrpcError in
 * Error.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class DeleteCallEventsResponse : GrpcDataResponse<bool?>
{
    public DeleteCallEventsResponse(bool data)
    {
        Data = data;
    }

    public DeleteCallEventsResponse(GrpcError error)
    {
        Error = error;
    }

    protected DeleteCallEventsResponse() { }

    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    /// <summary>
    /// Data is nullable, so an error response, which is built without data, leaves Data null.
    /// </summary>
    [DataMember(Order = 2)]
    public override bool? Data { get; set; }
}
