/*
 * Small and large image URLs with the name of a callback panel.
 */
namespace MobileCRMWebEdition.Models
{
	public class CobraImageTemplateModel
	{
		public string SmallImageUrl { get; set; }
		public string LargeImageUrl { get; set; }
		public string CallbackPanelName { get; set; }
	}
}
