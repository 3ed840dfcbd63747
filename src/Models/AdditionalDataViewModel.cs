/*
 * Models of the panel beside a record, holding the parent record's data, its counts and one item
 * per table with a count, caption and route.
 */
using System;
using System.Collections.Generic;
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace MobileCRMWebEdition.Models
{
	/// <summary>
	/// The counts shown beside a record: contacts, related and FK tables, links, keywords and
	/// opportunities.
	/// </summary>
	public class AdditionalDataViewModel
	{
		public AdditionalDataViewModel()
		{
			// Both lists start empty, so a view can enumerate them without a null check unless a
			// caller assigns null.
			AdditionalTables = new List<AdditionalDataItem>();
			FreeTables = new List<AdditionalDataItem>();
		}

		public string InternalPartialViewName { get; set; }
		public DynamicDataItem DataItem { get; set; }
		/// <summary>
		/// Nullable, so a record can be shown without an entry point, unlike the non-nullable Guid
		/// of the HistoryViewModel page models.
		/// </summary>
		public Guid? EntryPoint { get; set; }
		public string ParentTableName { get; set; }
		/// <summary>
		/// Typed object, so the parent key may have any type and readers must cast it back.
		/// </summary>
		public object ParentId { get; set; }
		public string ParentCaption { get; set; }
		public bool IsAvailable { get; set; }
		public bool HasKeywords { get; set; }
		public bool HasContact { get; set; }
		public int ContactsCount { get; set; }
		public string ContactCaption { get; set; }
		public List<AdditionalDataItem> AdditionalTables { get; set; }
		public List<AdditionalDataItem> FreeTables { get; set; }
		public bool HasAddressLinks { get; set; }
		public int AddressLinkCount { get; set; }
		public int KeywordsLinkCount { get; set; }
		public int OpportunityCount { get; set; }
	}

	public class AdditionalDataItem
	{
		public string TableName { get; set; }
		public int RecordCount { get; set; }
		public string Caption { get; set; }
		public string OriginalCaption { get; set; }
		public string Route { get; set; }
	}
}
