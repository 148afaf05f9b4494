/*
 * Contracts for reading the contacts of a campaign's call lists. The response returns a
 * ContactData array or an error.
 */
using System.Runtime.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class GetContactsFromCallListRequest
{
    public GetContactsFromCallListRequest(string campaignId)
    {
        CampaignId = campaignId;
    }

    /// <summary>
    /// The parameterless constructor uses an empty CampaignId rather than null.
    /// </summary>
    public GetContactsFromCallListRequest()
    {
        CampaignId = string.Empty;
    }


    [DataMember(Order = 1)]
    public string CampaignId { get; set; }
}

[DataContract]
public class GetContactsFromCallListResponse : GrpcListResponse<ContactData>
{
    /// <summary>
    /// Data becomes an empty array on error, so callers can iterate without a null check.
    /// </summary>
    public GetContactsFromCallListResponse(GrpcError error)
    {
        Error = error;
        Data = [];
    }
    /// <summary>
    /// The success and default constructors explicitly clear Error.
    /// </summary>
    public GetContactsFromCallListResponse(ContactData[] data)
    {
        Error = null;
        Data = data;
    }
    public GetContactsFromCallListResponse()
    {
        Error = null;
        Data = [];
    }

    /// <summary>
    /// Unlike most sibling responses, Error has no JsonIgnore, so it appears in JSON output.
    /// </summary>
    [DataMember(Order = 1)]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override ContactData[] Data { get; set; }
}
