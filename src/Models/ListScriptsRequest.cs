/*
 * Paged request for a team's scripts. TeamId is Required only when DataAnnotations validation
 * runs, and the constructors that take no teamId leave it null until the caller sets it.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Models.Request;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class ListScriptsRequest
{
	public ListScriptsRequest(string teamId, GrpcPagedRequest paginationData)
	{
		TeamId = teamId;
		PaginationData = paginationData;
	}

	public ListScriptsRequest(GrpcPagedRequest paginationData)
	{
		PaginationData = paginationData;
	}

	public ListScriptsRequest()
	{
		// Supplies a default GrpcPagedRequest so that PaginationData is set even when no arguments
		// are given.
		PaginationData = new GrpcPagedRequest();
	}

	[DataMember(Order = 1)]
	public GrpcPagedRequest PaginationData { get; set; }

	[DataMember(Order = 2)]
	[Required]
	public string TeamId { get; set; }
}
