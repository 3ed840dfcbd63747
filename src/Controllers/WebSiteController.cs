/*
 * Builds the model for the web site view from a requested URL and adds a scheme when none is
 * given.
 */
using System;
using System.Web;
using System.Web.Mvc;
using MobileCRMWebEdition.App_Code.BusinessObjects;
using MobileCRMWebEdition.Models;

namespace MobileCRMWebEdition.Controllers
{
  [AuthorizeCustom]
  public class WebSiteController : BaseController
  {
    public ActionResult Index(string url)
    {
      var model = new WebSiteViewModel();
      // Only a non-null url without "://" is prefixed; a null url passes through unchanged.
      if (url?.IndexOf("://", StringComparison.Ordinal) == -1)
      {
        url = $"http://{url}";
      }
      model.Url = url;

      return View(model);
    }
  }
}
