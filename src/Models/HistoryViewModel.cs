using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace MobileCRMWebEdition.Models
{
	/// <summary>
	/// Base of the page models: the page caption, the entry point it belongs to and the history
	/// trail, which travels between pages in the query value previousStack.
	/// </summary>
	public class HistoryViewModel
	{
		private const char Separator = '|';

		public HistoryViewModel()
		{
			HistoryItems = new List<string>();
		}

		public List<string> HistoryItems { get; set; }

		public string SiteCaption { get; set; }

		public Guid EntryPoint { get; set; }

		/// <summary>
		/// The trail that the current request carries, empty when it carries none.
		/// </summary>
		public static List<string> GetCurrentItemsFromRequest()
		{
			var stack = HttpContext.Current.Request.QueryString["previousStack"];
			return string.IsNullOrEmpty(stack) ? new List<string>() : stack.Split(Separator).ToList();
		}

		/// <summary>
		/// The previousStack value for a link from this page: the current trail and the caption.
		/// </summary>
		public static string GetQueryString(string caption)
		{
			var items = GetCurrentItemsFromRequest();
			items.Add(caption);
			return string.Join(Separator.ToString(), items);
		}
	}
}
