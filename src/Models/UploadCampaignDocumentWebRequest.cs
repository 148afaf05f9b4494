/*
 * Form-bound upload of a single IFormFile, which model validation requires to be present.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;

namespace CYVITIX.Campaigns.Contract.Models;

public class UploadCampaignDocumentWebRequest
{
	[Required]
	public IFormFile Document { get; set; }
}
