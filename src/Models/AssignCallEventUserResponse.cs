using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

/// <summary>
/// Returns the call events after assignment, or an error. Every constructor gives Data a value, so
/// the error and parameterless cases hold an empty array.
/// </summary>
[DataContract]
public class AssignCallEventUserResponse : GrpcListResponse<CallEventData>
{
    public AssignCallEventUserResponse(CallEventData[] callEvents)
    {
        Data = callEvents;
    }

    public AssignCallEventUserResponse(GrpcError error)
    {
        Error = error;
        // Data is a non-nullable array, so the error path sets it to empty instead of leaving it
        // null.
        Data = [];
    }
    
    protected AssignCallEventUserResponse()
    {
        Data = [];
    }
    
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }
    [DataMember(Order = 2)]
    public override CallEventData[] Data { get; set; }
}
