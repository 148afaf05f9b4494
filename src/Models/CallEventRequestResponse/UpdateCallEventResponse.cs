/*
 * Wraps the result of updating one call event. The success constructor fills Data with the view
 * model, the error constructor fills Error, and the protected parameterless constructor leaves
 * both unset for serializers and subclasses.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base; 
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class UpdateCallEventResponse : GrpcDataResponse<CallEventItemViewModel>
{
    public UpdateCallEventResponse(CallEventItemViewModel callEvent)
    {
        Data = callEvent;
    }
    
    public UpdateCallEventResponse(GrpcError error)
    {
        Error = error;
    }

    protected UpdateCallEventResponse()
    {
    }
    
    /// <summary>
    /// System.Text.Json skips Error, but as a DataMember it stays in the data contract.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override CallEventItemViewModel Data { get; set; }
}
