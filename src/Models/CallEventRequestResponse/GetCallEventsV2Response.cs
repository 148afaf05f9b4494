/*
 * Returns one page of CallEventItemViewModel items with its PaginationData over gRPC, or a
 * GrpcError. The error constructor and the protected constructor fill Data with an empty array and
 * Pagination with a new PaginationData.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.CallEventDataModel;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;

[DataContract]
public class GetCallEventsV2Response : GrpcPagedListResponse<CallEventItemViewModel>
{
    public GetCallEventsV2Response(
        CallEventItemViewModel[] callEvents,
        PaginationData pagination
    )
    {
        Data = callEvents;
        Pagination = pagination;
    }

    public GetCallEventsV2Response(GrpcError error)
    {
        Error = error;
        Data = Array.Empty<CallEventItemViewModel>();
        // Pagination gets a new PaginationData so that an error response still has a non-null
        // paging object next to its empty Data.
        Pagination = new PaginationData();
    }

    protected GetCallEventsV2Response()
    {
        Data = Array.Empty<CallEventItemViewModel>();
        Pagination = new PaginationData();
    }

    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public override CallEventItemViewModel[] Data { get; set; }

    [DataMember(Order = 3)]
    public override PaginationData Pagination { get; set; }
}
