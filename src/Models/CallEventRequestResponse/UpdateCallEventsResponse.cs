/*
 * Returns updated call events as a CallEventDB array, or an error. The error and protected
 * constructors set Data to an empty array, so those responses start with an empty, non-null Data.
 * The success constructor stores whatever array it is given.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization; 
using CYVITIX.Campaigns.Contract.Models.CallEventDataModel;
using CYVITIX.Service.Base;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;


[DataContract]
public class UpdateCallEventsResponse : GrpcListResponse<CallEventDB>
{
    public UpdateCallEventsResponse(CallEventDB[] callEvents)
    {
        Data = callEvents;
    }
    public UpdateCallEventsResponse(GrpcError error)
    {
        Error = error;
        Data = [];
    }
    
    protected UpdateCallEventsResponse()
    {
        Data = [];
    }
    
    /// <summary>
    /// Excluded from System.Text.Json output while remaining part of the data contract at Order 1.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override CallEventDB[] Data { get; set; }
}
