/*
 * Drives the search form for one entry point. The GET action builds the form from the URL filter:
 * it loads the entry point, takes the search fields from the profile's list configuration for that
 * table, clears their values, and restores date options, quick-search flags and earlier search
 * values from TempData. The POST action turns the filled fields into filter operands, stores raw
 * values and date options in TempData under "SEARCH_" keys, and redirects to the same path with
 * mode and Filter set in the query string. The following GET can then show the form again with its
 * values. GetList supplies selection-list entries for one field, taking the other fields' current
 * values into account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using MobileCRMWebEdition.App_Code.Manager;
using MobileCRMWebEdition.cobraMobileServiceReference;
using MobileCRMWebEdition.Common.BusinessObjects;
using MobileCRMWebEdition.Models;
using MobileCRMWebEdition.Properties;

namespace MobileCRMWebEdition.Controllers
{
    public class SearchController : BaseListController
    {
        public ActionResult Index()
        {
            //get filter                      
            var filter = DataManager.GetFilterFromUrl() as FilterCriteriaItem;

            //if filter has no entry point -> error
            if(filter != null)
            {
                // Only a FilterCriteriaItem is checked here. A filter of another kind, or none at
                // all, reaches the view with no entry point and no search fields.
                if (filter.EntryPointId == null)
                    throw new CustomCobraException(Resources.Error_NoEntryPoint);
            }


            //create model
            var model = new SearchViewModel();
            



            //if filter was null, show zero datarow list view
            if (filter != null)
            {
                //fill model with entrypoint info
                var entryPoint = AccountManager.GetEntryPoint(filter.EntryPointId.Value);
                model.EntryPoint = entryPoint.Id;
                model.TableName = entryPoint.TableName;
                model.SiteCaption = entryPoint.Caption;

                //fill in searchfields for user
                var config = AccountManager.CurrentProfile().ListConfigurations.FirstOrDefault(t => t.TableName == entryPoint.TableName);
                if (config != null)
                {
                    // Every field first loses its search value. Values come back only through the
                    // filter operands handled further down.
                    model.SearchFields = config.SearchFields;

                    model.SearchFields.ToList().ForEach(s =>
                                                            {
                                                                s.SearchValue = null;
                                                                switch(s.FieldType)
                                                                {
                                                                    case CobraFieldType.DateTime:
                                                                    case CobraFieldType.NextPresentation:
                                                                    case CobraFieldType.DateCreated:
                                                                    case CobraFieldType.DateModified:
                                                                    case CobraFieldType.TimeBegin:
                                                                    case CobraFieldType.TimeEnd:
                                                                    case CobraFieldType.SequenceBegin:
                                                                    case CobraFieldType.SequenceEnd:
                                                                    case CobraFieldType.AlarmTime:
                                                                    case CobraFieldType.ProxyTime:
                                                                        {
                                                                            // Date and time fields default to ignoring year and
                                                                            // time. A flag stored by the previous POST overrides
                                                                            // each default. For a field named Start, a stored
                                                                            // false under "SEARCH_Start_IgnoreYear" becomes the
                                                                            // string "False", which parses to false. A missing
                                                                            // or unparsable entry keeps true.
                                                                            s.IgnoreYear = true;
                                                                            s.IgnoreTime = true;
                                                                            bool ignoreYear;

                                                                            if (Boolean.TryParse(TempData["SEARCH_" + s.Name + "_IgnoreYear"] != null
                                                                                                   ? TempData["SEARCH_" + s.Name + "_IgnoreYear"].ToString()
                                                                                                   : "", out ignoreYear))
                                                                            {
                                                                                s.IgnoreYear = ignoreYear;
                                                                            }
                                                                            bool ignoreTime;
                                                                            
                                                                            if (Boolean.TryParse(TempData["SEARCH_" + s.Name + "_IgnoreTime"] != null
                                                                                                   ? TempData["SEARCH_" + s.Name + "_IgnoreTime"].ToString()
                                                                                                   : "", out ignoreTime))
                                                                            {
                                                                                s.IgnoreTime = ignoreTime;
                                                                            }

                                                                        } break;
                                                                    case CobraFieldType.FK:
                                                                    case CobraFieldType.GFK:
                                                                        {
                                                                            // A foreign-key field offers quick search only when
                                                                            // the lookup table's configuration defines at least
                                                                            // one quick-search field.
                                                                            var lookupConfig = AccountManager.CurrentProfile().ListConfigurations.FirstOrDefault(t => t.TableName == s.TableName);

                                                                            if (lookupConfig != null && lookupConfig.QuickSearchFields.Any())
                                                                            {
                                                                                s.HasQuickSearch = true;
                                                                            }
                                                                        } break;
                                                                    default:
                                                                        break;
                                                                }
                                                            });
                }
            }



            //Set datapermission
            model.Permission = DataManager.GetDataPermission(filter);

            //set menu
            model.HistoryItems = HistoryViewModel.GetCurrentItemsFromRequest();
            // With no filter, SiteCaption is still null when it is added to the history.
            model.HistoryItems.Add(model.SiteCaption);


            //put searchfilter into model
            if(filter != null && (filter.FilterOperands != null))
            {
                // Operands in the URL mean a search has already run, so the result list is shown
                // together with the form.
                model.ShowSearchList = true;
                
                if(filter.FilterOperands != null)
                {
                    foreach (var filterOp in filter.FilterOperands)
                    {
                        // Only operands whose PropertyName matches a search field restore a value.
                        // For FK and GFK fields that value is the record item stored by the POST.
                        var field = model.SearchFields.FirstOrDefault(sf => sf.Name == filterOp.PropertyName);
                        if (field != null)
                        {
                            field.SearchValue = TempData["SEARCH_" + field.Name];
                        }
                    }
                }
                
            }


            return View(model);
        }

        [HttpPost]
        public ActionResult Index(SearchViewModel model)
        {

            // Redirecting after the POST makes the result page a plain GET that carries the filter
            // in its URL.
            return Redirect(AddSearchQueryString(model));
        }

        private string AddSearchQueryString(SearchViewModel model)
        {
            // Copying the current query string keeps its other parameters, while mode and Filter
            // are overwritten below.
            var queryString = HttpUtility.ParseQueryString(Request.QueryString.ToString());

            var filterOperands = new List<FilterOperand>();
            foreach (var searchField in model.SearchFields)
            {
                // Fields without a value add no operand, but their date flags are still stored
                // below.
                if (searchField.HasSearchValue())
                {
                    filterOperands.Add(new FilterOperand()
                                           {
                                               FilterCriteria = searchField.GetFilter(),
                                               PropertyName = searchField.Name,
                                               
                                           });

                    if (searchField.FieldType == CobraFieldType.FK ||
                        searchField.FieldType == CobraFieldType.GFK)
                    {
                        // The typed value is looked up in the field's table. Only exactly one
                        // match is stored, as a record with id and caption, so zero or several
                        // matches leave nothing to restore.
                        var resultsInfo = DataManager.GetRecordInfo(searchField.TableName, searchField.SearchValue);
                        if(resultsInfo != null && resultsInfo.CurrentPageItems != null && resultsInfo.CurrentPageItems.Length == 1)
                        {
                            TempData["SEARCH_" + searchField.Name] = new DynamicDataItem()
                                                                         {
                                                                             RecordId = resultsInfo.CurrentPageItems[0].RecordId,
                                                                             Caption = resultsInfo.CurrentPageItems[0].Caption
                                                                         };
                        }
                    }
                    else
                    {
                        TempData["SEARCH_" + searchField.Name] = searchField.SearchValue;
                    }
                }

                TempData["SEARCH_" + searchField.Name + "_IgnoreYear"] = searchField.IgnoreYear;
                TempData["SEARCH_" + searchField.Name + "_IgnoreTime"] = searchField.IgnoreTime;
            }

            queryString.Set("mode", "4");
            // Filter holds the operand list as JSON. With no filled fields this is an empty array,
            // "[]".
            queryString.Set("Filter", System.Web.Helpers.Json.Encode(filterOperands));

            // When Request.Url is null, the redirect target is an empty string.
            return Request.Url != null ? Request.Url.AbsolutePath + "?" + queryString : String.Empty;
        }


        [HttpPost]
        public ActionResult GetList(SearchViewModel model, string propertyName)
        {
            // re-read the SelectionLists with each query ignoring the caching mechanism
            var manager = SelectionListManager.GetInstance(this.HttpContext);
            manager.GetSelectionListsFromServer();

            // First throws if no search field has the requested name.
            var field = model.SearchFields.First(f => f.Name == propertyName);

            var dynamicDataItem = new DynamicDataItem();


            // FilterabhaenigeListenWerte
            var properties = new List<DynamicDataProperty>();
            // Every field's current value goes into one item, so the entries returned can depend
            // on what the user has chosen in other fields.
            foreach (var searchField in model.SearchFields)
            {
                properties.Add(new DynamicDataProperty()
                {
                    Category = searchField.Category,
                    SelectionList = searchField.SelectionList,
                    PropertyName = searchField.Name,
                    PropertyValue = searchField.SearchValue
                });
            }
            dynamicDataItem.Properties = properties.ToArray();
            var result = manager.GetUserListEntries(field.SelectionList, field.Name, dynamicDataItem);

            // For an empty result, a field with a category gets a JSON error. A field without a
            // category gets a single blank entry, so the JSON is [" "].
            if (result.Count == 0)
            {
                if (!String.IsNullOrEmpty(field.Category))
                    return ThrowJsonError(new InvalidOperationException(Resources.Error_SelectionListInvalidField));
                else
                {
                    result.Add(" ");
                }
            }

            return Json(result);
        }
    }
}
