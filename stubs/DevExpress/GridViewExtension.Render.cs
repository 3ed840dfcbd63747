// Stand-in for the DevExpress ASP.NET MVC extensions: Html.DevExpress().GridView(settings), bound
// with BindToCustomData(model) and written by GetHtml() as a plain HTML table: column headers,
// one row per item of the bound page (cell templates, or the data row template), the key of each
// row, and a pager. The page links and the page size choice post the grid's state (the JSON of
// GridViewModel.SaveState, under the grid's name) with PageIndex, PageSize and the BeginCallback
// arguments to the paging route and put the answer in place of the grid.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web.Mvc
{
    public partial class GridViewExtension
    {
        // Written with each grid (it runs where the page is loaded, not in callback answers):
        // finds rows by key, calls the client events kept in the grid's data-rowclick and
        // data-begincallback attributes and runs the callbacks.
        private const string Script = @"<script>
var dxGrid = window.dxGrid || {
  get: function (id) {
    var element = document.getElementById(id);
    return { element: element, GetRowKey: function (i) { return element.querySelectorAll('tr[data-key]')[i].getAttribute('data-key'); } };
  },
  event: function (s, name) { var code = s.element.getAttribute('data-' + name); return code ? new Function('return ' + code)() : null; },
  rowClick: function (id, index) { var s = dxGrid.get(id); dxGrid.event(s, 'rowclick')(s, { visibleIndex: index }); },
  callback: function (id, url, pageIndex, pageSize) {
    var s = dxGrid.get(id), e = { customArgs: {} }, body = new FormData(), begin = dxGrid.event(s, 'begincallback');
    if (begin) begin(s, e);
    body.append(id, s.element.querySelector('input[name=""' + id + '""]').value);
    body.append('PageIndex', pageIndex);
    body.append('PageSize', pageSize);
    for (var key in e.customArgs) body.append(key, e.customArgs[key]);
    fetch(url, { method: 'POST', body: body, credentials: 'same-origin', headers: { 'X-Requested-With': 'XMLHttpRequest' } })
      .then(function (r) { return r.text(); }).then(function (html) { s.element.outerHTML = html; });
    return false;
  }
};
</script>";

        private readonly GridViewSettings settings;
        private readonly ViewContext viewContext;
        private GridViewModel model;

        public GridViewExtension(GridViewSettings settings, ViewContext viewContext)
        {
            this.settings = settings;
            this.viewContext = viewContext;
        }

        public GridViewExtension BindToCustomData(GridViewModel customBindingModel)
        {
            model = customBindingModel;
            return this;
        }

        /// <summary>Writes the grid into the view's output (templates write there too); returns nothing more.</summary>
        public MvcHtmlString GetHtml()
        {
            TextWriter writer = viewContext.Writer;
            var columns = settings.Columns.Where(c => c.Visible).ToList();
            var keyFieldName = !string.IsNullOrEmpty(settings.KeyFieldName) ? settings.KeyFieldName : model.KeyFieldName;
            var name = HttpUtility.HtmlAttributeEncode(settings.Name);

            // The grid is written as a plain div and table run by the small dxGrid script above,
            // unlike DevExpress, whose grid renders its own markup and creates a client-side grid
            // object named after the grid. Here no such global object exists; script gets the grid
            // as the s argument of the RowClick and BeginCallback functions, which offers just
            // element and GetRowKey.
            writer.Write("<div id=\"" + name + "\" class=\"dxgv\"" + Attribute("data-rowclick", settings.ClientSideEvents.RowClick)
                + Attribute("data-begincallback", settings.ClientSideEvents.BeginCallback) + ">");
            writer.Write(Script);
            writer.Write("<input type=\"hidden\" name=\"" + name + "\" value=\"" + HttpUtility.HtmlAttributeEncode(model.SaveState()) + "\" />");
            writer.Write("<table class=\"dxgvTable\">");
            if (settings.Settings.ShowColumnHeaders)
            {
                writer.Write("<tr" + CssClass(settings.Styles.Header) + ">");
                foreach (var column in columns)
                {
                    writer.Write("<th" + Style(column, false) + ">" + HttpUtility.HtmlEncode(column.Caption ?? column.FieldName) + "</th>");
                }
                writer.Write("</tr>");
            }

            var visibleIndex = 0;
            foreach (var item in model.BoundData ?? new object[0])
            {
                var key = DataBinder.Eval(item, keyFieldName);
                writer.Write("<tr" + CssClass(settings.Styles.Row) + " data-key=\"" + HttpUtility.HtmlAttributeEncode(Convert.ToString(key, CultureInfo.InvariantCulture)) + "\"");
                if (settings.ClientSideEvents.RowClick != null)
                {
                    writer.Write(" onclick=\"dxGrid.rowClick('" + HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(settings.Name)) + "', " + visibleIndex + ")\"");
                }
                writer.Write(">");
                if (settings.DataRowTemplateContent != null)
                {
                    writer.Write("<td colspan=\"" + Math.Max(1, columns.Count) + "\">");
                    settings.DataRowTemplateContent(new GridViewDataRowTemplateContainer(item, visibleIndex, key));
                    writer.Write("</td>");
                }
                else
                {
                    foreach (var column in columns)
                    {
                        var text = CellText(column, DataBinder.Eval(item, column.FieldName));
                        writer.Write("<td" + Style(column, true) + ">");
                        if (column.DataItemTemplateContent != null)
                        {
                            column.DataItemTemplateContent(new GridViewDataItemTemplateContainer(item, visibleIndex, key, column, text));
                        }
                        else
                        {
                            writer.Write(text);
                        }
                        writer.Write("</td>");
                    }
                }
                writer.Write("</tr>");
                visibleIndex++;
            }
            if (visibleIndex == 0)
            {
                writer.Write("<tr class=\"dxgvEmptyDataRow\"><td colspan=\"" + Math.Max(1, columns.Count) + "\">No data to display</td></tr>");
            }
            writer.Write("</table>");
            WritePager(writer);
            writer.Write("</div>");
            return MvcHtmlString.Empty;
        }

        /// <summary>Page links (previous, numbers, next) and the page size choice.</summary>
        private void WritePager(TextWriter writer)
        {
            var sizes = settings.SettingsPager.PageSizeItemSettings;
            var showSizes = sizes.Visible && sizes.Items != null && sizes.Items.Length > 0;
            if (!settings.SettingsPager.Visible || (model.PageCount <= 1 && !showSizes))
            {
                return;
            }
            object routeValues;
            if (!settings.CustomBindingRouteValuesCollection.TryGetValue(GridViewOperationType.Paging, out routeValues))
            {
                routeValues = settings.CallbackRouteValues;
            }
            var url = new UrlHelper(viewContext.RequestContext).RouteUrl(new RouteValueDictionary(routeValues));
            var call = "return dxGrid.callback('" + HttpUtility.JavaScriptStringEncode(settings.Name) + "', '" + HttpUtility.JavaScriptStringEncode(url) + "', ";
            var index = model.Pager.PageIndex;
            var size = model.Pager.PageSize;

            writer.Write("<div class=\"dxgvPager\">");
            if (model.PageCount > 1)
            {
                if (index > 0)
                {
                    writer.Write(PageLink(call, index - 1, size, "&lt;", "dxgvPrev"));
                }
                for (int page = 0; page < model.PageCount; page++)
                {
                    writer.Write(page == index ? "<b class=\"dxgvCurrentPage\">" + (page + 1) + "</b>" : PageLink(call, page, size, (page + 1).ToString(CultureInfo.InvariantCulture), "dxgvPage"));
                }
                if (index < model.PageCount - 1)
                {
                    writer.Write(PageLink(call, index + 1, size, "&gt;", "dxgvNext"));
                }
            }
            if (showSizes)
            {
                writer.Write("<select class=\"dxgvPageSize\" onchange=\"" + HttpUtility.HtmlAttributeEncode(call + index + ", this.value)") + "\">");
                foreach (var item in sizes.Items)
                {
                    var selected = item == size.ToString(CultureInfo.InvariantCulture) ? " selected=\"selected\"" : "";
                    writer.Write("<option" + selected + ">" + HttpUtility.HtmlEncode(item) + "</option>");
                }
                writer.Write("</select>");
            }
            writer.Write("</div>");
        }

        private static string PageLink(string call, int page, int size, string text, string cssClass)
        {
            return "<a href=\"#\" class=\"" + cssClass + "\" onclick=\"" + HttpUtility.HtmlAttributeEncode(call + page + ", " + size + ")") + "\">" + text + "</a>";
        }

        /// <summary>
        /// A cell's HTML: a disabled check box for check box columns, else the value shown with the
        /// column's display format (current culture), encoded.
        /// </summary>
        private static string CellText(MVCxGridViewColumn column, object value)
        {
            if (column.ColumnType == MVCxGridViewColumnType.CheckBox)
            {
                var isChecked = value is bool && (bool)value;
                return "<input type=\"checkbox\" disabled=\"disabled\"" + (isChecked ? " checked=\"checked\"" : "") + " />";
            }
            if (value == null)
            {
                return string.Empty;
            }
            var format = column.PropertiesEdit.DisplayFormatString;
            string text;
            if (string.IsNullOrEmpty(format))
            {
                text = value is DateTime && ((DateTime)value).TimeOfDay == TimeSpan.Zero ? ((DateTime)value).ToShortDateString() : Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            else if (format.Contains("{0"))
            {
                text = string.Format(CultureInfo.CurrentCulture, format, value);
            }
            else
            {
                var formattable = value as IFormattable;
                text = formattable != null ? formattable.ToString(format, CultureInfo.CurrentCulture) : Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            return HttpUtility.HtmlEncode(text);
        }

        private static string Attribute(string name, string value)
        {
            return value == null ? string.Empty : " " + name + "=\"" + HttpUtility.HtmlAttributeEncode(value) + "\"";
        }

        private static string CssClass(TableItemStyle style)
        {
            return string.IsNullOrEmpty(style.CssClass) ? string.Empty : " class=\"" + HttpUtility.HtmlAttributeEncode(style.CssClass) + "\"";
        }

        /// <summary>The width of a column and, for cells, its alignment.</summary>
        private static string Style(MVCxGridViewColumn column, bool cell)
        {
            var style = string.Empty;
            if (!column.Width.IsEmpty)
            {
                style += "width:" + column.Width.ToString(CultureInfo.InvariantCulture) + ";";
            }
            if (cell && column.CellStyle.HorizontalAlign != HorizontalAlign.NotSet)
            {
                style += "text-align:" + column.CellStyle.HorizontalAlign.ToString().ToLowerInvariant() + ";";
            }
            return style == string.Empty ? string.Empty : " style=\"" + style + "\"";
        }
    }
}

namespace DevExpress.Web.Mvc.UI
{
    public partial class ExtensionsFactory
    {
        public GridViewExtension GridView(GridViewSettings settings)
        {
            return new GridViewExtension(settings, Html.ViewContext);
        }
    }
}
