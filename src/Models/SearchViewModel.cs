using MobileCRMWebEdition.cobraMobileServiceReference;

namespace MobileCRMWebEdition.Models
{
	/// <summary>
	/// Search page model: the entry point's search fields and whether the result list is shown.
	/// </summary>
	public class SearchViewModel : HistoryViewModel
	{
		public string TableName { get; set; }

		public SearchField[] SearchFields { get; set; }

		public CobraTablePermission Permission { get; set; }

		public bool ShowSearchList { get; set; }
	}
}
