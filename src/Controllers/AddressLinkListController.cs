/*
 * Builds the address-links page for one record. It adds a breadcrumb entry to the history taken
 * from the request, loads that record's links through DataManager and turns each link into a
 * display item for the view.
 */
using MobileCRMWebEdition.App_Code.BusinessObjects;
using MobileCRMWebEdition.App_Code.Manager;
using MobileCRMWebEdition.Models;
using System.Web.Mvc;
using MobileCRMWebEdition.cobraMobileServiceReference;
using MobileCRMWebEdition.Properties;
using AddressLinkItem=MobileCRMWebEdition.Models.AddressLinkItem;

namespace MobileCRMWebEdition.Controllers
{
	[AuthorizeCustom]
	public class AddressLinkListController : BaseController
	{
		public ActionResult Index(int id)
		{
			var model = new AddressLinkListViewModel()
			{
				HistoryItems = HistoryViewModel.GetCurrentItemsFromRequest()
			};
			model.HistoryItems.Add(Resources.HistoryItem_AddressLinks);
			model.SiteCaption = Resources.AddressLinks;
			var linkItems = DataManager.GetAddressLinks(id);

			foreach (var item in linkItems)
			{
				// Direction picks the caption template. IsSource uses the source template and any
				// other link uses the destination template, and each template is filled with the
				// link's own caption.
				model.Links.Add(new AddressLinkItem()
				{
					AddressId = item.LinkedObject.ID, 
					AddressCaption = item.LinkedObject.Caption,
					LinkCaption = item.IsSource ? string.Format(Resources.AddressLinks_SourceTemplate, item.LinkCaption) : string.Format(Resources.AddressLinks_DestinationTemplate, item.LinkCaption),
				});
			}

			return View(model);
		}
	}
}
