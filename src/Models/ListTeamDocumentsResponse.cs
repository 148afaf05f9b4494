/*
 * Paged response that carries either TeamDocumentData with its PaginationData or a GrpcError. The
 * error constructor and the parameterless constructor fill Data and Pagination with empty values.
 * The JsonIgnore on Pagination comes from Newtonsoft.Json, so it affects Newtonsoft serialization
 * and is not honoured by System.Text.Json.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class ListTeamDocumentsResponse : GrpcPagedListResponse<TeamDocumentData>
{
	public ListTeamDocumentsResponse(PaginationData pagination, TeamDocumentData[] data)
	{
		Pagination = pagination;
		Data = data;
	}

	public ListTeamDocumentsResponse(GrpcError error)
	{
		Error = error;
		Data = [];
		Pagination = new PaginationData();
	}

	public ListTeamDocumentsResponse()
	{
		Data = [];
		Pagination = new PaginationData();
	}

	/// <inheritdoc />
	[JsonIgnore]
	[DataMember(Order = 1)]
	public override PaginationData Pagination { get; set; }

	/// <inheritdoc />
	[DataMember(Order = 2)]
	public override TeamDocumentData[] Data { get; set; }

	/// <inheritdoc />
	[DataMember(Order = 3)]
	public override GrpcError? Error { get; set; }
}
