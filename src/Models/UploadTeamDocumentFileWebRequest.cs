/*
 * Form-bound upload of one team document file, which model validation requires to be present.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;

namespace CYVITIX.Campaigns.Contract.Models;

public class UploadTeamDocumentFileWebRequest
{
	[Required]
	public IFormFile TeamDocumentFile { get; set; }
}
