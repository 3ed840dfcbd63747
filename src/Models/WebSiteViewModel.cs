/*
 * Page model that adds a website URL to the history data.
 */
namespace MobileCRMWebEdition.Models
{
	public class WebSiteViewModel : HistoryViewModel
	{
		public string Url { get; set; }
	}
}
