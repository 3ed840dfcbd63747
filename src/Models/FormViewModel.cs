using MobileCRMWebEdition.cobraMobileServiceReference;

namespace MobileCRMWebEdition.Models
{
	/// <summary>
	/// Record page model: the record, its detail view and the mode the form is in.
	/// </summary>
	public class FormViewModel : HistoryViewModel
	{
		public enum CrudMode
		{
			Read,
			Edit,
			Create
		}

		public CrudMode Mode { get; set; }

		public TableDetailView DetailView { get; set; }

		public CobraItemBase Record { get; set; }

		public CobraTablePermission Permission { get; set; }

		public bool AllowCreateSubAddress { get; set; }
	}
}
