/*
 * Request body holding a comment and MchdData for a clarification notice.
 */
using System.ComponentModel.DataAnnotations;

namespace Syletro.Pellelix.Api.Models
{
	public class CreateClarificationNoticeRequest
	{
		public string Comment { get; set; }
		public MchdData Mchd { get; set; }
	}
}
