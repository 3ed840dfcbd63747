using System;

namespace MobileCRMWebEdition.Models
{
	public class ErrorViewModel
	{
		public Exception Exception { get; set; }

		public int HttpStatusCode { get; set; }

		/// <summary>
		/// The message of the project's own errors; null for any other exception.
		/// </summary>
		public string CustomMessage { get; set; }
	}
}
