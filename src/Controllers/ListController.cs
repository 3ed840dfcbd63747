/*
 * Renders a list page set up from the filter in the current URL, and writes posted quick-search
 * text back into the query string. For a normal filter, the table and caption come from the
 * referenced entry point if one is found. Otherwise they come from the caption argument and the
 * filter, with the entry point taken from the menu query value. A keyword filter gets a fixed
 * caption and read permission. ShouldReloadList reads a reload flag from TempData and then removes
 * it.
 */
using System;
using MobileCRMWebEdition.App_Code.BusinessObjects;
using System.Web.Mvc;
using MobileCRMWebEdition.Models;
using MobileCRMWebEdition.cobraMobileServiceReference;
using MobileCRMWebEdition.App_Code.Manager;
using MobileCRMWebEdition.Properties;
using System.Web;
using System.Linq;

namespace MobileCRMWebEdition.Controllers
{
  public class ListController : BaseListController
  {
    /// <summary>
    ///   Method gets entrypointid from Get Parameter, loads the corresponding entrypoint and show a list
    /// </summary>
    /// <returns>returns view Index.cshtml</returns>
    [OutputCache(Duration = 1, NoStore = true)]
    public ActionResult Index(string caption)
    {

      // Any other result, null included, leaves the model's defaults in place and the page still
      // renders.
      var filter = DataManager.GetFilterFromUrl();
      var model = new ListViewModel();

      //normal filter
      if (filter is FilterCriteriaItem)
      {
        var queryFilter = filter as FilterCriteriaItem;
                
        if (queryFilter.EntryPointId != null)
        {
          var entryPoint = AccountManager.GetEntryPoint((Guid)queryFilter.EntryPointId);
          // If the entry point is not found, the entry point, table and caption keep their
          // defaults.
          if (entryPoint != null)
          {
            model.EntryPoint = entryPoint.Id;
            model.TableName = entryPoint.TableName;
            model.SiteCaption = entryPoint.Caption;
          }
        }
        else if (model.EntryPoint == Guid.Empty)
        {
          model.SiteCaption = caption;
          model.TableName = queryFilter.TableName;
          var menuInQs = Request.QueryString["menu"];
          if (!string.IsNullOrEmpty(menuInQs))
          {
            // Guid.Parse throws a FormatException when the menu value is not a GUID.
            model.EntryPoint = Guid.Parse(menuInQs);
          }
        }
        model.QuickSearch = queryFilter.QuickSearchFilter;
        model.Permission = DataManager.GetDataPermission(queryFilter);

      }
      else if (filter is KeywordFilterCriteriaItem)
      {
        var queryFilter = filter as KeywordFilterCriteriaItem;

        model.SiteCaption = Resources.AddressList;
        model.TableName = queryFilter.TableName;
        model.Permission = CobraTablePermission.Read;
      }

      // The first list configuration for the table decides whether quick search is offered.
      var listConfig = AccountManager.CurrentProfile().ListConfigurations.FirstOrDefault(t => t.TableName == model.TableName);

      if(listConfig != null && listConfig.QuickSearchFields.Any())
      {
        model.HasQuickSearch = true;
      }

      //add to history
      model.HistoryItems = HistoryViewModel.GetCurrentItemsFromRequest();
      // The current caption is appended to the history passed in through the request.
      model.HistoryItems.Add(model.SiteCaption);

      return View(model);
    }

    [HttpPost]
    public ActionResult Index(ListViewModel model)
    {
      return Redirect(AddSearchQueryString(model));
    }

    [HttpPost]
    public MvcHtmlString ShouldReloadList()
    {
      // The flag is read once and then removed. Only a stored bool true yields "YES", and a
      // missing or non-bool value yields "NO".
      var result = TempData["SHOULD_RELOAD"];
      var shouldReload = false;

      //clean tempdata
      TempData.Remove("SHOULD_RELOAD");

      if (result is bool)
      {
        shouldReload = (bool)result;
      }

      return new MvcHtmlString(shouldReload ? "YES" : "NO");
    }

    /// <summary>
    /// This methods adds the search querystring to the url
    /// </summary>
    private string AddSearchQueryString(ListViewModel model)
    {
      // Copies the query into a writable collection. Set replaces any existing q, e.g. ?ep=X&q=old
      // with "abc" becomes ?ep=X&q=abc.
      var queryString = HttpUtility.ParseQueryString(Request.QueryString.ToString());

      //if QuickSearch paramater exists then replace if null or value then add again
      queryString.Set("q", model.QuickSearch);

      if (Request.Url != null)
        return Request.Url.AbsolutePath + "?" + queryString;
      else
        return string.Empty;
    }
  }
}
