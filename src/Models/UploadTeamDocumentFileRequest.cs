/*
 * Raw team document file bytes, plus header name constants for the file name, the team document id
 * and the content type.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class UploadTeamDocumentFileRequest
{
	public const string FileNameHeader = "X-FileName";
	public const string TeamDocumentId = "X-TeamDocument";
	public const string FileContentType = "X-FileContentType";

	[DataMember(Order = 1)]
	public byte[] Data { get; set; } = [];
}
