using System.Collections.Generic;

namespace MobileCRMWebEdition.Models
{
	public class AddressLinkListViewModel : HistoryViewModel
	{
		public AddressLinkListViewModel()
		{
			Links = new List<AddressLinkItem>();
		}

		public List<AddressLinkItem> Links { get; set; }
	}

	/// <summary>
	/// One linked address as the link list shows it.
	/// </summary>
	public class AddressLinkItem
	{
		public int AddressId { get; set; }
		public string AddressCaption { get; set; }
		public string LinkCaption { get; set; }
	}
}
