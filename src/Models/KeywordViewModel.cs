using System.Collections.Generic;
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace MobileCRMWebEdition.Models
{
	/// <summary>
	/// Keyword screens: the keywords or keyword sets shown, how they are shown and which action
	/// reloads them.
	/// </summary>
	public class KeywordViewModel : HistoryViewModel
	{
		public int AddressId { get; set; }

		public List<KeywordItem> Items { get; set; }

		public List<KeywordItem> KeywordSets { get; set; }

		public string KeywordAction { get; set; }

		public string KeywordSetAction { get; set; }

		public bool ShowTree { get; set; } = true;

		public bool ShowRecordScopeAllKeywords { get; set; }

		public bool ShowSelect { get; set; }

		public bool CanEdit { get; set; }

		public bool IsEditMode { get; set; }

		public bool CanSwitchScopeMode { get; set; }

		public bool CanSwitchViewMode { get; set; }

		public bool CanClearSelection { get; set; }
	}
}
