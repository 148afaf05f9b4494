/*
 * Response that carries either a created call event's view model or a GrpcError. Each public
 * constructor sets one of the two, and the protected one leaves both at their defaults.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.CallEventDataModel;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class CreateCallEventResponse : GrpcDataResponse<CallEventItemViewModel>
{
    public CreateCallEventResponse(CallEventItemViewModel callEvent)
    {
        Data = callEvent;
    }

    public CreateCallEventResponse(GrpcError error)
    {
        Error = error;
    }

    protected CreateCallEventResponse() { }

    /// <summary>
    /// JsonIgnore hides Error from System.Text.Json output only; DataMember still keeps it as field
    /// 1 for data-contract serialization.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public override CallEventItemViewModel? Data { get; set; }
}
