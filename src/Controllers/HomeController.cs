/*
 * Serves the start page, turns the start-page address search into a list filter, and builds the
 * navigation menu. Search adds one LIKE criterion for each filled-in field, encodes the list as
 * JSON and redirects to the list controller for the ADDRESSES table. GetMenu builds the Start,
 * Lists, Search and Websites groups from the current profile's entry points. It then calls
 * SetActiveMenuItemIterate, which asks SetActiveMenuItem to compare items with the current request
 * and stops at the first match.
 */
using MobileCRMWebEdition.App_Code.BusinessObjects;
using MobileCRMWebEdition.Models;
using System.Web.Mvc;
using MobileCRMWebEdition.Properties;
using MobileCRMWebEdition.cobraMobileServiceReference;
using MobileCRMWebEdition.App_Code.Manager;
using System.Web.Routing;
using System.Collections.Generic;
using System.Web.Helpers;

namespace MobileCRMWebEdition.Controllers
{
  [AuthorizeCustom]
  public class HomeController : BaseController
  {
    public ActionResult Index()
    {
      var model = new HomeViewModel();
      return View(model);
    }

    [HttpPost]
    public ActionResult Search(HomeViewModel model)
    {
      // The list can stay empty when no field is filled in, and the redirect still carries the
      // encoded empty list.
      var filterOperands = new List<FilterOperand>();
      
      if (!string.IsNullOrEmpty(model.SearchFieldCompany))
      {
        filterOperands.Add(new FilterOperand() { FilterCriteria = string.Format("[COMPANY1] LIKE '%{0}%'", EscapeFilterValue(model.SearchFieldCompany))});
      }
      if (!string.IsNullOrEmpty(model.SearchFieldLastname))
      {
        // The value is wrapped in % wildcards so it matches anywhere in the column, e.g. O'Neil
        // becomes [LASTNAME0] LIKE '%O''Neil%'.
        filterOperands.Add(new FilterOperand() {FilterCriteria = string.Format("[LASTNAME0] LIKE '%{0}%'", EscapeFilterValue(model.SearchFieldLastname)) });
      }
      if (!string.IsNullOrEmpty(model.SearchFieldFirstname))
      {
        filterOperands.Add(new FilterOperand() { FilterCriteria = string.Format("[FIRSTNAME0] LIKE '%{0}%'", EscapeFilterValue(model.SearchFieldFirstname)) });
      }

      return RedirectToAction("Index", "List", new { mode = 4, t = "ADDRESSES", caption = Resources.AddressSearch, Filter = System.Web.Helpers.Json.Encode(filterOperands) });
    }

    /// <summary>
    /// Doubles each single quote so the value stays inside the quoted literal, e.g. d'Arc becomes
    /// d''Arc. Callers check for null or empty first, so Replace is never called on null.
    /// </summary>
    private static string EscapeFilterValue(string value)
    {
      return value.Replace("'", "''");
    }

    public ActionResult GetMenu()
    {
      MenuViewModel model = new MenuViewModel();

      #region Start-Menu

      // Items that need Url.Action are added only when the request has a URL.
      if (Request.Url != null)
      {
        MenuItem menuItem = new MenuItem
        {
          Text = Resources.MenuItem_Start,
          NavigateUrl = Url.Action("Index", "Home")
        };
        model.Add(menuItem);
      }

      #endregion

      #region Lists-Menu

      MenuItem menuItemLists = new MenuItem
      {
        Text = Resources.MenuItem_Lists
      };

      // Only List entry points are used here. The ep value uses the hyphenated GUID format ("D"),
      // which SetActiveMenuItem later compares as a string with the ep or menu query value.
      foreach (var entryPoint in AccountManager.CurrentProfile().EntryPoints)
      {
        if (entryPoint.ViewMode != EntryPointViewMode.List)
          continue;

        if (Request.Url != null)
        {
          MenuItem menuItem = new MenuItem
          {
            Text = entryPoint.Caption,
            NavigateUrl = Url.Action("Index", "List", new { ep = entryPoint.Id.ToString("D") }),
            ItemImageUrl = "~/Content/images/table.png"
          };

          // An ImageKey replaces the default icon with ~/Content/images/collection/{key}.png.
          if (!string.IsNullOrEmpty(entryPoint.ImageKey))
          {
            menuItem.ItemImageUrl = string.Format("~/Content/images/collection/{0}.png", entryPoint.ImageKey);
          }

          menuItemLists.ChildItems.Add(menuItem);
        }
      }

      // The Lists group is left out when no entry point qualifies.
      if (menuItemLists.HasChildren)
      {
        model.Add(menuItemLists);
      }

      #endregion

      #region Search-Menu


      MenuItem menuItemSearch = new MenuItem
      {
        Text = Resources.MenuItem_Search
      };

      foreach (var entryPoint in AccountManager.CurrentProfile().EntryPoints)
      {
        if (entryPoint.ViewMode != EntryPointViewMode.Search )
          continue;

        if (Request.Url != null)
        {
          MenuItem menuItem = new MenuItem
          {
            Text = entryPoint.Caption,
            NavigateUrl = Url.Action("Index", "Search", new { ep = entryPoint.Id.ToString("D") }),
            ItemImageUrl = "~/Content/images/magnifying_glass.png"
          };

          if (!string.IsNullOrEmpty(entryPoint.ImageKey))
          {
            menuItem.ItemImageUrl = string.Format("~/Content/images/collection/{0}.png", entryPoint.ImageKey);
          }

          menuItemSearch.ChildItems.Add(menuItem);
        }
      }

      // The keyword item is always appended, so the Search group appears even without any Search
      // entry points.
      if (Request.Url != null)
      {
        MenuItem menuItemKeywordSearch = new MenuItem
        {
          Text = Resources.MenuItem_KeywordSearch,
          NavigateUrl = Url.Action("Index", "Keyword"),
          ItemImageUrl = "~/Content/images/pin2_16.png"
        };

        menuItemSearch.ChildItems.Add(menuItemKeywordSearch);
        model.Add(menuItemSearch);
      }

      #endregion

      #region Website menu

      if (Request.Url != null)
      {
        MenuItem menuItemWebsites = new MenuItem
        {
          Text = Resources.MenuItem_Websites
        };
        // Each website links to the WebSite controller with its address in url, which
        // SetActiveMenuItem matches against the request's url value.
        foreach (WebsiteEntryPoint webSite in AccountManager.CurrentProfile().WebsiteEntryPoints)
        {
          MenuItem menuItem = new MenuItem
          {
            Text = webSite.Caption,
            NavigateUrl = Url.Action("Index", "WebSite", new { url = webSite.Url }),
            ItemImageUrl = "~/Content/images/browse.png"
          };
          menuItemWebsites.ChildItems.Add(menuItem);
        }

        if (menuItemWebsites.HasChildren)
        {
          model.Add(menuItemWebsites);
        }
      }
      #endregion

      // This must run after every group is added, or items added later could never be marked
      // active.
      SetActiveMenuItemIterate(model);

      return PartialView("_MenuPartial", model);
    }

    /// <summary>
    /// Visits each top-level item and then its direct children, but no deeper levels. Returning at
    /// the first match leaves at most one item active, and items after it are not touched.
    /// </summary>
    private void SetActiveMenuItemIterate(MenuViewModel model)
    {
      foreach (MenuItem item in model)
      {
        if (SetActiveMenuItem(item))
        {
          return;
        }

        foreach (MenuItem childItem in item.ChildItems)
        {
          if (SetActiveMenuItem(childItem))
          {
            return;
          }
        }
      }
    }

    /// <summary>
    /// When the request has a menu value, that value is used; otherwise ep is used. If an id is
    /// present, only an entry point id match counts. If no id is present, the Start and keyword
    /// items are recognized by comparing their text with the resource captions. A url match is then
    /// tried for website items.
    /// </summary>
    private bool SetActiveMenuItem(MenuItem item)
    {         
      var entryPointIdInQS = Request.QueryString["menu"] ?? Request.QueryString["ep"];
      var currentRouteData = Request.RequestContext.RouteData;
      var urlInQS = Request.QueryString["url"];
      var modeInQS = Request.QueryString["mode"];

      var currentControllerName = currentRouteData.GetRequiredString("controller");

      string entryPointIdFromItem = null;
      string urlFromItem = null;
      if (!string.IsNullOrEmpty(item.NavigateUrl))
      {
        // A URL without '?' yields an empty query, so both lookups return null and no id or url
        // match is possible.
        var queryStartIndex = item.NavigateUrl.IndexOf('?');
        var qs = queryStartIndex >= 0 ? item.NavigateUrl.Substring(queryStartIndex) : "";

        //entryPointId in url object
        entryPointIdFromItem = System.Web.HttpUtility.ParseQueryString(qs).Get("ep");

        urlFromItem = System.Web.HttpUtility.ParseQueryString(qs).Get("url");
      }

      //entryPointId set and not empty 
      if (!string.IsNullOrEmpty(entryPointIdInQS) && !string.IsNullOrEmpty(item.NavigateUrl))
      {
        //check EntryPointID
        if (!string.IsNullOrEmpty(entryPointIdFromItem) && entryPointIdFromItem == entryPointIdInQS)
        {
          item.IsActive = true;
          return true;
        }
      }
      else
      {
        //check controller
        if (currentControllerName == "Home" && item.Text == Resources.MenuItem_Start)
        {
          item.IsActive = true;
          return true;
        }

        // For example, a request with mode=5 and no ep or menu value marks the keyword search item
        // active.
        if (currentControllerName == "Keyword" || modeInQS == "5" || modeInQS == "6")
        {
          if (item.Text == Resources.MenuItem_KeywordSearch)
          {
            item.IsActive = true;
            return true;
          }
        }
      }

      //only if url is set
      if (!string.IsNullOrEmpty(urlInQS) && !string.IsNullOrEmpty(item.NavigateUrl))
      {
        if (!string.IsNullOrEmpty(urlFromItem) && urlFromItem == urlInQS)
        {
          item.IsActive = true;
          return true;
        }
      }

      // Items that do not match are explicitly cleared.
      item.IsActive = false;
      return false;
    }
  }
}
