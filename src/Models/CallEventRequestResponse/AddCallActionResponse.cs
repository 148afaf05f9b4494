/*
 * Carries the outcome of adding an action to a call record over gRPC. One constructor fills Data
 * with the CallRecordDB and the other fills Error, leaving the other member unset.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.CallEventDataModel;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class AddCallActionResponse : GrpcDataResponse<CallRecordDB>
{
    public AddCallActionResponse(CallRecordDB callRecord)
    {
        Data = callRecord;
    }

    public AddCallActionResponse(GrpcError error)
    {
        Error = error;
    }

    protected AddCallActionResponse() { }

    /// <summary>
    /// JsonIgnore keeps this out of JSON output, but it stays the first data contract member.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public override CallRecordDB Data { get; set; }
}
