using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

/// <summary>
/// Outcome of a bulk delete, with no payload. The parameterless constructor leaves Error null, and
/// the other constructor stores the given error.
/// </summary>
[DataContract]
public class BulkDeleteCampaignsResponse : GrpcResponse
{
    public BulkDeleteCampaignsResponse()
    {
    }

    public BulkDeleteCampaignsResponse(GrpcError error)
    {
        Error = error;
    }

    /// <summary>
    /// Hidden from System.Text.Json output, but kept as DataContract member 1.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }
}
