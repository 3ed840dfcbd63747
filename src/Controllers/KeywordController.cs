/*
 * Serves the keyword pages and the tree or table parts they reload: a keyword search page, a
 * keyword page for one address, an assign popup, and the keyword set panel. The model's
 * KeywordAction holds the name of the action that reloads the keyword part. GetKeywordControl
 * changes that name when the view mode or record scope is switched. GetKeywordControl also writes
 * the cobra_kwShowTree and cobra_kwShowRecScope cookies, which Index and ManageKeyword read on
 * later requests. Ticked keyword IDs travel as a comma list in the SelectedKeywords form field.
 * That list re-ticks reloaded parts, drives the add and remove lists in Save and becomes the
 * keyword filter in Search.
 */
using MobileCRMWebEdition.App_Code.BusinessObjects;
using MobileCRMWebEdition.App_Code.Manager;
using MobileCRMWebEdition.cobraMobileServiceReference;
using MobileCRMWebEdition.Models;
using MobileCRMWebEdition.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using static MobileCRMWebEdition.App_Code.Helper.Common;

namespace MobileCRMWebEdition.Controllers
{
  [AuthorizeCustom]
  public class KeywordController : BaseController
  {
    public ActionResult Index()
    {
      var model = new KeywordViewModel();

      // A missing or unparsable cookie leaves ShowTree at its default, the tree. Servers with major
      // version below 20 are forced into tree mode when the cookie parses.
      if (Boolean.TryParse(Request.Cookies["cobra_kwShowTree"]?.Value, out
        var treeMode))
        model.ShowTree = treeMode || AccountManager.ServerVersion().Major < 20;

      if (Boolean.TryParse(Request.Cookies["cobra_kwShowRecScope"]?.Value, out
        var recordScope))
        model.ShowRecordScopeAllKeywords = recordScope;

      // Index covers all keywords and no address, so only the two GetAll actions are chosen here;
      // GetKeywordControl later swaps them by their GetAll prefix.
      model.KeywordAction = model.ShowTree
        ? "GetAllKeywordsTree"
        : "GetAllKeywordsTable";

      model.HistoryItems = HistoryViewModel.GetCurrentItemsFromRequest();
      model.HistoryItems.Add(Resources.HistoryItem_KeywordSearch);
      model.CanSwitchScopeMode = false;
      model.CanClearSelection = true;
      // The keywords are ticked for the search, in the table view as in the tree.
      model.IsEditMode = true;

      // This matches the cookie rule above: servers below major version 20 get no view switch and
      // stay in tree mode when the cookie parses.
      model.CanSwitchViewMode = AccountManager.ServerVersion().Major >= 20;

      return View(model);
    }

    /// <summary>
    /// The model is bound from the request, so AddressId and ShowTree come from the caller; items
    /// and keyword sets are then loaded for that address.
    /// </summary>
    public ActionResult AssignKeywordPopup(KeywordViewModel model)
    {
      model.IsEditMode = true;
      model.CanEdit = true;
      model.ShowSelect = true;

      model.Items = KeywordManager.GetAllAddressKeywordsV2(model.AddressId,
        model.ShowTree ? KeywordsDisplayMode.Tree : KeywordsDisplayMode.List);
      model.KeywordSets = KeywordManager.GetKeywordSets(model.AddressId);

      // Table mode reloads through the address action, while tree mode reloads through the
      // all-keywords tree, which takes no address.
      model.KeywordAction = model.ShowTree
        ? "GetAllKeywordsTree"
        : "GetAddressAllKeywordsTable";
      model.KeywordSetAction = "GetKeywordSets";
      return PartialView("AssignKeywordPopupPartial", model);
    }

    /// <summary>
    /// When the user toggles between the keyword set panel and the keyword list, the part about to
    /// be shown takes its ticks from the part being hidden, so the selection carries across.
    /// </summary>
    public ActionResult SwitchKeywordSetView(KeywordViewModel model,
      bool showKeywordSets)
    {
      if (showKeywordSets)
      {
        model.KeywordSets = UpdateKeywordSelection(model.KeywordSets, model.Items);
        return PartialView("_KeywordSetControlPartial", model);
      }
      model.Items = UpdateKeywordSelection(model.Items, model.KeywordSets);

      if (model.ShowTree)
      {
        return PartialView("_KeywordTreeListPartial", model);
      }
      return PartialView("_KeywordGridViewPartial", model);
    }

    /// <summary>
    /// Copies IsSelected from currentList onto matching rows of listToUpdate, matching by ID and
    /// view type together; rows with no match keep their own value; returns the same list, changed
    /// in place.
    /// </summary>
    private List<KeywordItem> UpdateKeywordSelection(List<KeywordItem> listToUpdate,
      List<KeywordItem> currentList)
    {
      // select previously selected keywords
      foreach (var item in listToUpdate)
      {
        // SingleOrDefault throws InvalidOperationException if currentList holds two rows with the
        // same ID and view type.
        KeywordItem current = currentList.SingleOrDefault(x => x.ID == item.ID && x.KeywordItemViewType == item.KeywordItemViewType);

        if (current != null)
        {
          item.IsSelected = current.IsSelected;
        }
      }

      // select keyword set that was selected via keywords
      foreach (var set in listToUpdate.Where(x => x.KeywordItemViewType == KeywordItemViewType.Set))
      {
        // A set counts as selected only when every child is ticked. A set with no children becomes
        // selected because All is true on empty. The children are the set's rows of the list.
        set.ChildKeywords = listToUpdate.Where(x => x.ParentViewId == set.ViewId).ToArray();
        // For a set with ViewId 7 whose rows with ParentViewId 7 are ticked, ticked and unticked,
        // IsSelected ends false; the value copied in the first loop is overwritten.
        set.IsSelected = set.ChildKeywords.All(x => x.IsSelected);
      }
      return listToUpdate;
    }

    public ActionResult ManageKeyword(int id)
    {
      var model = new KeywordViewModel();

      if (Boolean.TryParse(Request.Cookies["cobra_kwShowTree"]?.Value, out
        var treeMode))
        model.ShowTree = treeMode || AccountManager.ServerVersion().Major < 20;

      if (Boolean.TryParse(Request.Cookies["cobra_kwShowRecScope"]?.Value, out
        var recordScope))
        model.ShowRecordScopeAllKeywords = recordScope;

      // Example: a cobra_kwShowTree cookie of false and a cobra_kwShowRecScope cookie of true give
      // GetAddressAllKeywordsTable.
      if (model.ShowTree)
      {
        model.KeywordAction = model.ShowRecordScopeAllKeywords
          ? "GetAddressAllKeywordsTree"
          : "GetAddressKeywordsTree";
      }
      else
      {
        model.KeywordAction = model.ShowRecordScopeAllKeywords
          ? "GetAddressAllKeywordsTable"
          : "GetAddressKeywordsTable";
      }

      model.AddressId = id;

      model.HistoryItems = HistoryViewModel.GetCurrentItemsFromRequest();
      model.HistoryItems.Add(Resources.HistoryItem_Keywords);
      // Unlike Index, this page lets the user switch between the address's keywords and all
      // keywords.
      model.CanSwitchScopeMode = true;

      model.CanSwitchViewMode = AccountManager.ServerVersion().Major >= 20;

      return View(model);
    }

    /// <summary>
    /// This is a read-only tree: selection and editing are off. Record scope is false, so
    /// GetKeywordControl maps it back to an address action without the All.
    /// </summary>
    public ActionResult GetAddressKeywordsTree(int id)
    {
      var model = new KeywordViewModel();
      model.AddressId = id;
      model.ShowSelect = false;
      model.CanEdit = false;
      model.ShowRecordScopeAllKeywords = false;
      model.KeywordAction = "GetAddressKeywordsTree";

      model.Items = KeywordManager.GetAddressKeywordsV2(id,
        KeywordsDisplayMode.Tree);

      return PartialView("_KeywordTreeListPartial", model);
    }

    /// <summary>
    /// Ticks are shown and IsEditMode follows the argument, but CanEdit stays false; the table
    /// version sets CanEdit from isEditMode.
    /// </summary>
    public ActionResult GetAddressAllKeywordsTree(int id, bool isEditMode = false)
    {
      var model = new KeywordViewModel();
      model.AddressId = id;
      model.ShowSelect = true;
      model.CanEdit = false;
      model.IsEditMode = isEditMode;
      model.ShowRecordScopeAllKeywords = true;
      model.KeywordAction = "GetAddressAllKeywordsTree";

      model.Items = KeywordManager.GetAllAddressKeywordsV2(id,
        KeywordsDisplayMode.Tree);

      return PartialView("_KeywordTreeListPartial", model);
    }

    /// <summary>
    /// If id is not supplied it defaults to 0 and is passed unchanged to the manager.
    /// </summary>
    public ActionResult GetKeywordSets(int id = 0)
    {
      var model = new KeywordViewModel();
      model.ShowSelect = true;
      model.CanEdit = true;
      model.IsEditMode = true;
      model.KeywordSetAction = "GetKeywordSets";

      model.KeywordSets = KeywordManager.GetKeywordSets(id);

      return PartialView("_KeywordSetControlPartial", model);

    }

    public ActionResult GetAllKeywordsTree(bool isEditMode = false)
    {
      var model = new KeywordViewModel();
      model.ShowSelect = true;
      model.CanEdit = true;
      model.IsEditMode = isEditMode;
      model.KeywordAction = "GetAllKeywordsTree";

      model.Items = KeywordManager.GetAllKeywordsV2(KeywordsDisplayMode.Tree);

      // Ticks are restored from the posted SelectedKeywords field, so the selection survives a
      // reload. If the field is missing, nothing is ticked. The match is by ID alone, without the
      // view type check used in UpdateKeywordSelection.
      var prevSelectedKeywords = GetSelectedKeywords(Request.Form);

      foreach (var keyword in model.Items)
        if (prevSelectedKeywords.Contains(keyword.ID))
          keyword.IsSelected = true;

      return PartialView("_KeywordTreeListPartial", model);
    }

    /// <summary>
    /// Unlike GetAllKeywordsTree, this does not re-tick from the form and leaves IsEditMode at its
    /// model default.
    /// </summary>
    public ActionResult GetAllKeywordsTreeEdit()
    {
      var model = new KeywordViewModel();
      model.ShowSelect = true;
      model.CanEdit = true;
      model.KeywordAction = "GetAllKeywordsTreeEdit";

      model.Items = KeywordManager.GetAllKeywordsV2(KeywordsDisplayMode.Tree);

      return PartialView("_KeywordTreeListPartial", model);
    }

    [HttpPost]
    public ActionResult GetKeywordControl(KeywordViewModel model, string prop, string val)
    {
      var m = model ?? new KeywordViewModel();

      // An unknown prop or a val that does not parse leaves both flags as they were bound.
      if (prop == "ShowTree" && Boolean.TryParse(val, out var showTree))
        m.ShowTree = showTree;
      if (prop == "ShowRecordScopeAllKeywords" && Boolean.TryParse(val, out
        var recordScope))
        m.ShowRecordScopeAllKeywords = recordScope;

      // Example: KeywordAction GetAddressKeywordsTable with prop ShowTree and val true, and record
      // scope false, gives GetAddressKeywordsTree. GetAllKeywordsTreeEdit also starts with GetAll,
      // so it becomes GetAllKeywordsTree or GetAllKeywordsTable.
      if (m.ShowTree && m.KeywordAction.StartsWith("GetAddress"))
      {
        m.KeywordAction = m.ShowRecordScopeAllKeywords
          ? "GetAddressAllKeywordsTree"
          : "GetAddressKeywordsTree";
      }
      else if (m.KeywordAction.StartsWith("GetAddress"))
      {
        m.KeywordAction = m.ShowRecordScopeAllKeywords
          ? "GetAddressAllKeywordsTable"
          : "GetAddressKeywordsTable";
      }
      else if (m.ShowTree && m.KeywordAction.StartsWith("GetAll"))
      {
        m.KeywordAction = "GetAllKeywordsTree";
      }
      else if (m.KeywordAction.StartsWith("GetAll"))
      {
        m.KeywordAction = "GetAllKeywordsTable";
      }

      // Both cookies are rewritten with their current values on every call. Removing each one
      // first leaves a single cookie of each name in the response.
      HttpContext.Response.Cookies.Remove("cobra_kwShowTree");
      HttpContext.Response.SetCookie(new HttpCookie("cobra_kwShowTree",
        m.ShowTree.ToString()));
      HttpContext.Response.Cookies.Remove("cobra_kwShowRecScope");
      HttpContext.Response.SetCookie(new HttpCookie("cobra_kwShowRecScope",
        m.ShowRecordScopeAllKeywords.ToString()));

      // Clearing ModelState makes the partial render the changed values of m instead of the posted
      // ones, which the HTML helpers would otherwise prefer.
      ModelState.Clear();
      return PartialView("_KeywordControlPartial", m);
    }

    public ActionResult GetAddressKeywordsTable(int id)
    {
      var model = new KeywordViewModel();
      model.AddressId = id;
      model.ShowSelect = false;
      model.CanEdit = false;
      model.ShowRecordScopeAllKeywords = false;
      model.KeywordAction = "GetAddressKeywordsTable";

      model.Items = KeywordManager.GetAddressKeywordsV2(id,
        KeywordsDisplayMode.List);

      return PartialView("_KeywordGridViewPartial", model);
    }

    /// <summary>
    /// Unlike the tree version, CanEdit here follows isEditMode.
    /// </summary>
    public ActionResult GetAddressAllKeywordsTable(int id, bool isEditMode = false)
    {
      var model = new KeywordViewModel();
      model.AddressId = id;
      model.ShowSelect = true;
      model.CanEdit = isEditMode;
      model.IsEditMode = isEditMode;
      model.ShowRecordScopeAllKeywords = true;
      model.KeywordAction = "GetAddressAllKeywordsTable";

      model.Items = KeywordManager.GetAllAddressKeywordsV2(id,
        KeywordsDisplayMode.List);

      return PartialView("_KeywordGridViewPartial", model);
    }

    public ActionResult GetAllKeywordsTable(bool isEditMode = false)
    {
      var model = new KeywordViewModel();
      model.ShowSelect = true;
      model.CanEdit = true;
      model.IsEditMode = isEditMode;
      model.KeywordAction = "GetAllKeywordsTable";

      model.Items = KeywordManager.GetAllKeywordsV2(KeywordsDisplayMode.List);

      var prevSelectedKeywords = GetSelectedKeywords(Request.Form);

      foreach (var keyword in model.Items)
        if (prevSelectedKeywords.Contains(keyword.ID))
          keyword.IsSelected = true;

      return PartialView("_KeywordGridViewPartial", model);
    }

    [HttpPost]
    public async Task<ActionResult> Save(FormCollection form, KeywordViewModel model)
    {
      // get all available keywords
      var availableKeywords = KeywordManager.GetAllKeywordsV2(KeywordsDisplayMode.Tree);

      // get all selected keywords
      var selectedKeywords = GetSelectedKeywords(form);

      // get all keywords currently assigned to the current address
      var assignedKeywords = KeywordManager.GetAddressKeywords(model.AddressId);

      var listToAdd = new List<int>();
      var listToRemove = new List<int>();

      // Only rows of the Keyword view type count, so set rows are never added or removed. Example:
      // selected {1,2} and assigned {2,3} give add [1] and remove [3], and 2 stays unchanged.
      // Selected IDs missing from the available list are ignored.
      foreach (var keyword in availableKeywords.Where(x => x.KeywordItemViewType == KeywordItemViewType.Keyword))
      {
        if (selectedKeywords.Contains(keyword.ID) && !assignedKeywords.Contains(keyword.ID))
          listToAdd.Add(keyword.ID);
        else if (!selectedKeywords.Contains(keyword.ID) && assignedKeywords.Contains(keyword.ID))
          listToRemove.Add(keyword.ID);
      }

      // save new list
      await KeywordManager.RemoveKeywords(model.AddressId, listToRemove);
      // Removals are awaited to the end before any additions start.
      await KeywordManager.AddKeywords(model.AddressId, listToAdd);

      // MVC treats a null result as an empty response.
      return null;
    }

    [HttpPost]
    public ActionResult Search(FormCollection form, string submitCommand,
      bool SearchDirect)
    {
      var ids = GetSelectedKeywords(form);

      // Any submitCommand other than AND searches with OR. Example: AND with SearchDirect false
      // gives KeywordANDWithHistory. The IDs are sent as a JSON array, such as [4,9].
      return RedirectToAction("Index", "List", new
      {
        mode = submitCommand == "AND"
          ? (SearchDirect
            ? (int)ModesEnum.KeywordAND
            : (int)ModesEnum.KeywordANDWithHistory)
          : (SearchDirect
            ? (int)ModesEnum.KeywordOR
            : (int)ModesEnum.KeywordORWithHistory),
        keywords = System.Web.Helpers.Json.Encode(ids),
        previousStack = HistoryViewModel.GetQueryString(Resources
          .HistoryItem_KeywordSearch)
      });
    }

    /// <summary>
    /// Empty or nonnumeric entries in the comma list, such as in "1,,2", are skipped.
    /// </summary>
    private static List<int> GetSelectedKeywords(FormCollection form)
    {
      try
      {
        if (form.AllKeys.Any(c => c == "SelectedKeywords") &&
            !String.IsNullOrEmpty(form["SelectedKeywords"]))
        {
          // Example: "3,x,5" gives [3,5]. A value too large for int, such as 99999999999, fails
          // TryParse and is skipped. Any exception gives an empty list.
          return form["SelectedKeywords"].Split(',').Where(s => int.TryParse(s, out _)).Select(int.Parse).ToList();
        }
      }
      catch
      {
      }

      return new List<int>();
    }

    /// <summary>
    /// Works like the FormCollection overload but takes Request.Form, which the GetAll actions pass
    /// in.
    /// </summary>
    private static List<int> GetSelectedKeywords(System.Collections.Specialized.NameValueCollection form)
    {
      try
      {
        if (form.AllKeys.Any(c => c == "SelectedKeywords") &&
            !String.IsNullOrEmpty(form["SelectedKeywords"]))
        {
          return form["SelectedKeywords"].Split(',').Where(s => int.TryParse(s, out _)).Select(int.Parse).ToList();
        }
      }
      catch
      {
      }

      return new List<int>();
    }
  }
}
