/*
 * Raw campaign document bytes, plus the header names that sender and receiver share for the file
 * name and the campaign.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models;

[DataContract]
public class UploadCampaignDocumentRequest
{
	public const string FileNameHeader = "X-FileName";
	public const string CampaignHeader = "X-Campaign";

	[DataMember(Order = 1)]
	public byte[] Data { get; set; } = [];
}
