namespace MobileCRMWebEdition.Models
{
	/// <summary>
	/// Start page model with the fields of the address quick search.
	/// </summary>
	public class HomeViewModel : HistoryViewModel
	{
		public string SearchFieldCompany { get; set; }

		public string SearchFieldLastname { get; set; }

		public string SearchFieldFirstname { get; set; }
	}
}
