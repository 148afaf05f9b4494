/*
 * Paged request for a team's documents whose two-argument constructor takes pagination first and
 * team id second, the reverse of ListScriptsRequest. TeamId is Required only under DataAnnotations
 * validation, and the constructors without it leave it null.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Models.Request;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class ListTeamDocumentsRequest
{
	public ListTeamDocumentsRequest(GrpcPagedRequest paginationData, string teamId)
	{
		PaginationData = paginationData;
		TeamId = teamId;
	}

	public ListTeamDocumentsRequest(GrpcPagedRequest paginationData)
	{
		PaginationData = paginationData;
	}

	public ListTeamDocumentsRequest()
	{
		PaginationData = new GrpcPagedRequest();
	}

	[DataMember(Order = 1)]
	public GrpcPagedRequest PaginationData { get; set; }

	[DataMember(Order = 2)]
	[Required]
	public string TeamId { get; set; }
}
