/*
 * Serves paged DevExpress grids for list pages and lookup popups through AJAX callbacks. Each
 * action either takes the grid state DevExpress posts under a fixed name ("GridView", or
 * "GridViewPopup_" plus the property name) or, on the first load, builds a fresh model. The model
 * is then wrapped in GridViewModelExt so that table, property, search and foreign-key filter
 * values travel with it. During ProcessCustomBinding the row-count handler runs the real query and
 * stores the current page on the model. The data handler only hands that stored page back. The
 * main grid's page size persists in a cookie across visits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Web.Mvc;
using MobileCRMWebEdition.App_Code.BusinessObjects;
using System.Web.Mvc;
using MobileCRMWebEdition.App_Code.Manager;
using MobileCRMWebEdition.cobraMobileServiceReference;
using MobileCRMWebEdition.Models;
using System.Collections;
using System.Web;

namespace MobileCRMWebEdition.Controllers
{
	[AuthorizeCustom]
	public class BaseListController : BaseController
	{
		[ValidateInput(false)]
		public ActionResult GridViewPartial(string tableName, string i)
		{
			// GetViewModel returns null when no grid state was posted, which is the first load. In
			// that case the model is built from the cookie and from the "i" page index.
			var model = GridViewExtension.GetViewModel("GridView");

			if (model == null)
			{
				model = CreateGridViewModel(tableName, i);
			}
			else
			{
				// Later callbacks keep the posted columns, filter and paging, but the state is
				// rewrapped so that TableName is set. Property, id, search and fk filter stay
				// empty for the main grid.
				model = new GridViewModelExt(model, tableName, string.Empty, string.Empty, string.Empty, string.Empty);
			}

			return MyCustomBindingCore(model);
		}

		[ValidateInput(false)]
		public ActionResult GridPagingAction(GridViewPagerState pager, string tableName)
		{

			// The chosen page size is kept for a year so that CreateGridViewModel can reuse it on
			// the next first load.
			var cookie = new HttpCookie("cobra_gridpagesize")
			{
				Expires = DateTime.Now.AddYears(1),
				Value = pager.PageSize.ToString()
			};
			// Any cookie of this name already on the response is dropped before the new one is
			// set.
			this.HttpContext.Response.Cookies.Remove("cobra_gridpagesize");
			this.HttpContext.Response.SetCookie(cookie);
			
			var model = GridViewExtension.GetViewModel("GridView");

			// A changed page size makes the old page index meaningless, so paging restarts at the
			// first page. For example, switching from 10 to 50 rows while on page 4 shows page 1
			// at 50 rows.
			if (model.Pager.PageSize != pager.PageSize)
			{
				pager.PageIndex = 0;
			}
			model.ApplyPagingState(pager);
			model = new GridViewModelExt(model, tableName, string.Empty, string.Empty, string.Empty, string.Empty);

			return MyCustomBindingCore(model);
		}

		/// <summary>
		/// Binds the gridview data.
		/// </summary>
		/// <param name="gridViewModel">The grid view model.</param>
		/// <returns>A partial view with the gridview</returns>
		private PartialViewResult MyCustomBindingCore(GridViewModel gridViewModel)
		{
			// MyGetData only returns what MyGetDataRowCount stored on the model's Data, so both
			// handlers must be given the same model.
			gridViewModel.ProcessCustomBinding(
				new GridViewCustomBindingGetDataRowCountHandler(MyBindingHandlers.MyGetDataRowCount),
				new GridViewCustomBindingGetDataHandler(MyBindingHandlers.MyGetData)
				);

			return PartialView("_GridViewPartial", gridViewModel);
		}

		/// <summary>
		/// Creates the grid view model.
		/// </summary>
		/// <param name="tableName">Name of the table.</param>
		/// <param name="i">start page index</param>
		/// <returns>A new created grid view model</returns>
		private GridViewModel CreateGridViewModel(string tableName, string i)
		{
            //get pagesize
		    var pageSize = 10;
		    var index = 0;
            var cookie = HttpContext.Request.Cookies["cobra_gridpagesize"];


            //first get the size from the cookie
		    if (cookie != null)
		    {
		         // When the cookie is not a number, TryParse sets pageSize to 0. The range check
		         // below then turns that back into 10, as it does for 0 or 5000.
		         int.TryParse(cookie.Value, out pageSize);
		    }

            //check if in valid range
		    if(pageSize < 1 || pageSize > 1000)
                pageSize=10;


            //then check the url
            if (!string.IsNullOrEmpty(i))
            {
                // An unparsable "i" makes TryParse set the index to 0. Negative values and values
                // above 1000 are also reset to the first page.
                int.TryParse(i, out index);
            }
            if (index < 0 || index > 1000)
                index = 0;

       


          
			var gridViewModel = new GridViewModelExt
			{
				KeyFieldName = "RecordId",
				TableName = tableName,
			};

			// The grid shows one column per column info configured for the table. With no column
			// infos it falls back to a single Caption column.
			var columns = AccountManager.GetColumnInfos(tableName);

			if (columns != null && columns.Any())
			{
				foreach (var column in columns)
				{
					gridViewModel.Columns.Add(column.ColumnName);
				}
			}
			else
				gridViewModel.Columns.Add("Caption");


			gridViewModel.Pager.PageSize = pageSize;
			gridViewModel.Pager.PageIndex = index;

			return gridViewModel;
		}

		[ValidateInput(false)]
		public ActionResult GridViewPopupPartial(string propertyName, string tableName, string propertyId, string searchString, string fkFilter)
		{
			// Each popup keeps its own grid state keyed by property name, so several lookups on
			// one page do not share paging.
			var model = GridViewExtension.GetViewModel("GridViewPopup_" + propertyName);

			if (model == null)
			{
				model = CreateGridPopupViewModel(propertyName, tableName, propertyId, searchString, fkFilter);
			}
			else
			{
				model = new GridViewModelExt(model, tableName, propertyName, propertyId, searchString, fkFilter);
			}


			return MyCustomPopupBindingCore(model);
		}

		[ValidateInput(false)]
		public ActionResult GridPopupPagingAction(GridViewPagerState pager, string propertyName, string tableName, string propertyId, string searchString, string fkFilter)
		{

			var model = GridViewExtension.GetViewModel("GridViewPopup_" + propertyName);
			model.ApplyPagingState(pager);
			model = new GridViewModelExt(model, tableName, propertyName, propertyId, searchString, fkFilter);

			return MyCustomPopupBindingCore(model);
		}

		private PartialViewResult MyCustomPopupBindingCore(GridViewModel gridViewModel)
		{
			gridViewModel.ProcessCustomBinding(
				new GridViewCustomBindingGetDataRowCountHandler(MyBindingHandlers.MyPopupGetDataRowCount),
				new GridViewCustomBindingGetDataHandler(MyBindingHandlers.MyPopupGetData)
			);
			return PartialView("_GridViewPartialPopup", gridViewModel);
		}

		private GridViewModel CreateGridPopupViewModel(string propertyName, string tableName, string propertyId, string searchString, string fkFilter)
		{
			// Popups always show a single Caption column with 10 rows per page. They ignore the
			// cookie the main grid uses.
			return new GridViewModelExt(tableName, propertyName, propertyId)
				{
					KeyFieldName = "RecordId",
					Columns = { "Caption" },
					SearchString = searchString,
					FKFilter = fkFilter,
					//MUST ALWAYS BE THE SAME AMOUNT AS THE AMOUNT IN TOP OF _GRIDVIEWPARTIALPOPUP.CSHTML !!!!!!!!!!!!!!!!!!!
					Pager = { PageSize = 10 }
				};
		}
	}


	/// <summary>
	/// A gridviewmodel that takes values through the constructor and not on every request per ajax.
	/// </summary>
	public class GridViewModelExt : GridViewModel
	{
		/// <summary>
		/// Chaining sets table, property, id and fk filter first. The body then copies columns,
		/// filter expression, key field and paging from the posted state. SearchString comes from
		/// the argument, not from the posted state.
		/// </summary>
		public GridViewModelExt(GridViewModel viewModel, string tableName, string propertyName, string propertyId, string searchString, string fkFilter) : this(tableName, propertyName, propertyId, fkFilter)
		{
			Columns.AddRange(viewModel.Columns);
			this.FilterExpression = viewModel.FilterExpression;
			this.KeyFieldName = viewModel.KeyFieldName;

			ApplyPagingState(viewModel.Pager);
			this.SearchString = searchString;
		}

		public GridViewModelExt(string tableName, string propertyName, string propertyId = "", string fkFilter = "")
		{
			this.TableName = tableName;
			this.PropertyName = propertyName;
			this.PropertyId = propertyId;
			this.FKFilter = fkFilter;
		}

		public GridViewModelExt()
		{
		}

		public string PropertyId { get; set; }
		public string PropertyName { get; set; }
		public string TableName { get; set; }
		public string SearchString { get; set; }
		/// <summary>
		/// Set by the row-count handlers to the current page items and read back by the data
		/// handlers within the same binding.
		/// </summary>
		public IEnumerable Data { get; set; }

		public string FKFilter { get; set; }
	}

	/// <summary>
	/// Contains some handlers to bind the gridview to data with custom data binding.
	/// </summary>
	public static class MyBindingHandlers
	{
		/// <summary>
		/// Gets the data row count to define wheter or not to display paging elements.
		/// </summary>
		/// <param name="e">The GridViewCustomBindingGetDataRowCountArgs e.</param>
		public static void MyGetDataRowCount(GridViewCustomBindingGetDataRowCountArgs e)
		{
			var extModel = e.State as GridViewModelExt;
			if (extModel != null)
			{
				// The filter comes from the request URL. The grid's pager then overrides its page
				// size and page index, and the display mode is forced to Table.
				var filter = DataManager.GetFilterFromUrl();
				filter.PageSize = e.State.Pager.PageSize;
				filter.PageID = e.State.Pager.PageIndex;
				filter.DisplayMode = DisplayMode.Table;


				//performance ops
				if (filter is FilterCriteriaItem || filter is KeywordFilterCriteriaItem) filter.CalculateTotalCount = true;


				var data = DataManager.GetData(filter);
				// The total count tells the grid how many pages to offer, while only the current
				// page's items are kept.
				e.DataRowCount = data.TotalCount;
				extModel.Data = data.CurrentPageItems;
			}
		}

		/// <summary>
		/// Gets the data.
		/// </summary>
		/// <param name="e">e</param>
		public static void MyGetData(GridViewCustomBindingGetDataArgs e)
		{
			var extModel = e.State as GridViewModelExt;
			if (extModel != null)
			{
				e.Data = extModel.Data;
			}
		}

		/// <summary>
		/// Gets the data row count for popups to define whether or not to display paging elements.
		/// </summary>
		/// <param name="e">The GridViewCustomBindingGetDataRowCountArgs e.</param>
		public static void MyPopupGetDataRowCount(GridViewCustomBindingGetDataRowCountArgs e)
		{
			var extModel = e.State as GridViewModelExt;
			if (extModel != null)
			{
				// SingleOrDefault expects at most one list configuration per table and throws if
				// the profile holds several for the same table.
				var config = AccountManager.CurrentProfile().ListConfigurations.SingleOrDefault(x => x.TableName == extModel.TableName);

				// The popup query is built directly from the model rather than from the URL. The
				// quick search uses the typed search string, and a total count is always
				// requested.
				var filter = new FilterCriteriaItem
				{
					PageSize = e.State.Pager.PageSize,
					PageID = e.State.Pager.PageIndex,
					TableName = extModel.TableName,
					QuickSearchFilter = extModel.SearchString,
					CalculateTotalCount = true
				};


				//eliminates a join
				if (config == null || config.ListViewMode == ListViewMode.DisplayFormat)
				{
					filter.DisplayMode = DisplayMode.List;
				}
				else
				{
					filter.DisplayMode = DisplayMode.Table;
				}

				// A non-blank fk filter becomes the single filter operand and restricts the lookup
				// to matching records. A null, empty or whitespace value leaves the query
				// unrestricted.
				if (!string.IsNullOrWhiteSpace(extModel.FKFilter))
				{
					filter.FilterOperands = new[]
                    {
                        new FilterOperand
                        {
                            FilterCriteria = extModel.FKFilter
                        }
                    };
				}

				var data = DataManager.GetData(filter);
				e.DataRowCount = data.TotalCount;
				extModel.Data = data.CurrentPageItems;
			}

		}

		/// <summary>
		/// Gets the data for popups.
		/// </summary>
		/// <param name="e">e</param>
		public static void MyPopupGetData(GridViewCustomBindingGetDataArgs e)
		{
			var extModel = e.State as GridViewModelExt;
			if (extModel != null)
			{
				e.Data = extModel.Data;
			}
		}
	}
}
