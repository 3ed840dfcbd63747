/*
 * List page data: table name, quick-search text and availability, and table permission, on top of
 * history data.
 */
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace MobileCRMWebEdition.Models
{
	public class ListViewModel : HistoryViewModel
	{
		public string TableName { get; set; }

		public string QuickSearch { get; set; }
		
		public bool HasQuickSearch { get; set; }

		public CobraTablePermission Permission { get; set; }
	}    
}
