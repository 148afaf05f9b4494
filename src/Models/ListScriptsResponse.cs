/*
 * Paged response that carries either ScriptData with its PaginationData or a GrpcError. The error
 * constructor and the parameterless constructor fill Data with an empty array and Pagination with
 * a new PaginationData, so the error path still yields empty values instead of nulls. The
 * JsonIgnore here sits on Pagination, which removes it from System.Text.Json output only.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Campaigns.Contract.Models.Data;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class ListScriptsResponse : GrpcPagedListResponse<ScriptData>
{
	public ListScriptsResponse(PaginationData pagination, ScriptData[] data)
	{
		Pagination = pagination;
		Data = data;
	}

	public ListScriptsResponse(GrpcError error)
	{
		Error = error;
		Data = [];
		Pagination = new PaginationData();
	}

	public ListScriptsResponse()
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
	public override ScriptData[] Data { get; set; }

	/// <inheritdoc />
	[DataMember(Order = 3)]
	public override GrpcError? Error { get; set; }
}
