// Stand-in for the DevExpress ASP.NET MVC extensions: the grid view state model used with custom
// data binding (columns, key field, filter, pager), the state the grid posts back on its
// callbacks, and GridViewExtension.GetViewModel that reads that state from the request.
//
// State encoding: the grid posts a form (or query) value named after the grid (e.g. "GridView")
// holding a JSON object
//   {"columns":["COMPANY1","CITY"],"keyFieldName":"RecordId","filterExpression":"",
//    "pageIndex":0,"pageSize":10}
// GridViewModel.SaveState() writes it and GridViewModel.LoadState(string) reads it back
// (missing fields keep their defaults; unreadable text counts as no state).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Web;

namespace DevExpress.Web.Mvc
{
    /// <summary>Reads grid state posted back by the grid callbacks (rendering: GridViewExtension.Render.cs).</summary>
    public partial class GridViewExtension
    {
        /// <summary>
        /// The state posted under the grid's name in the current request's form or query string,
        /// or null when nothing (or nothing readable) is posted under that name.
        /// </summary>
        public static GridViewModel GetViewModel(string name)
        {
            HttpContext context = HttpContext.Current;
            if (context == null || string.IsNullOrEmpty(name))
            {
                return null;
            }

            // The grid actions switch request validation off; the unvalidated collections keep a
            // filter expression from tripping it here.
            UnvalidatedRequestValues values = context.Request.Unvalidated;
            string state = values.Form[name];
            if (string.IsNullOrEmpty(state))
            {
                state = values.QueryString[name];
            }
            return GridViewModel.LoadState(state);
        }
    }

    /// <summary>The state of one grid column.</summary>
    public class GridViewColumnState
    {
        public GridViewColumnState()
        {
        }

        public GridViewColumnState(string fieldName)
        {
            FieldName = fieldName;
        }

        public string FieldName { get; set; }
    }

    /// <summary>The grid's columns, in display order.</summary>
    public class GridViewColumnStateCollection : Collection<GridViewColumnState>
    {
        public GridViewColumnState Add(string fieldName)
        {
            var column = new GridViewColumnState(fieldName);
            Add(column);
            return column;
        }

        public void AddRange(IEnumerable<GridViewColumnState> columns)
        {
            if (columns == null)
            {
                return;
            }
            foreach (var column in columns)
            {
                Add(column);
            }
        }
    }

    /// <summary>The grid's paging: zero-based page index and rows per page.</summary>
    public class GridViewPagerState
    {
        public const int DefaultPageSize = 10;

        public GridViewPagerState()
        {
            PageSize = DefaultPageSize;
        }

        public int PageIndex { get; set; }

        public int PageSize { get; set; }
    }

    /// <summary>Grid state for custom data binding, and the bound page after ProcessCustomBinding.</summary>
    public class GridViewModel
    {
        private readonly GridViewColumnStateCollection columns = new GridViewColumnStateCollection();
        private readonly GridViewPagerState pager = new GridViewPagerState();

        public GridViewColumnStateCollection Columns
        {
            get { return columns; }
        }

        public string FilterExpression { get; set; }

        public string KeyFieldName { get; set; }

        public GridViewPagerState Pager
        {
            get { return pager; }
        }

        /// <summary>Total row count reported by the row-count handler of ProcessCustomBinding.</summary>
        public int DataRowCount { get; private set; }

        /// <summary>Number of pages for DataRowCount rows at the current page size.</summary>
        public int PageCount
        {
            get
            {
                if (DataRowCount <= 0)
                {
                    return 0;
                }
                if (Pager.PageSize <= 0)
                {
                    return 1;
                }
                return (DataRowCount + Pager.PageSize - 1) / Pager.PageSize;
            }
        }

        /// <summary>The rows the data handler of ProcessCustomBinding returned (the current page).</summary>
        public IEnumerable BoundData { get; private set; }

        /// <summary>Copies page index and page size.</summary>
        public void ApplyPagingState(GridViewPagerState pagerState)
        {
            if (pagerState == null)
            {
                return;
            }
            Pager.PageIndex = pagerState.PageIndex;
            Pager.PageSize = pagerState.PageSize;
        }

        /// <summary>
        /// Runs the row-count handler, keeps its DataRowCount, then runs the data handler for the
        /// current page's rows and keeps the Data it returns in BoundData.
        /// </summary>
        public void ProcessCustomBinding(GridViewCustomBindingGetDataRowCountHandler getDataRowCountMethod, GridViewCustomBindingGetDataHandler getDataMethod)
        {
            if (getDataRowCountMethod == null)
            {
                throw new ArgumentNullException("getDataRowCountMethod");
            }
            if (getDataMethod == null)
            {
                throw new ArgumentNullException("getDataMethod");
            }

            var countArgs = new GridViewCustomBindingGetDataRowCountArgs(this);
            getDataRowCountMethod(countArgs);
            DataRowCount = Math.Max(0, countArgs.DataRowCount);

            int start;
            int count;
            if (Pager.PageSize > 0)
            {
                start = Math.Max(0, Pager.PageIndex) * Pager.PageSize;
                count = Math.Max(0, Math.Min(Pager.PageSize, DataRowCount - start));
            }
            else
            {
                start = 0;
                count = DataRowCount;
            }

            var dataArgs = new GridViewCustomBindingGetDataArgs(this, start, count);
            getDataMethod(dataArgs);
            BoundData = dataArgs.Data;
        }

        /// <summary>The encoded state (JSON) the grid posts back under its name.</summary>
        public string SaveState()
        {
            var state = new GridViewStateData
            {
                Columns = new List<string>(),
                KeyFieldName = KeyFieldName,
                FilterExpression = FilterExpression,
                PageIndex = Pager.PageIndex,
                PageSize = Pager.PageSize,
            };
            foreach (var column in Columns)
            {
                state.Columns.Add(column != null ? column.FieldName : null);
            }
            using (var stream = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(GridViewStateData)).WriteObject(stream, state);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// Reads state written by SaveState. Returns null for null, empty or unreadable text;
        /// missing fields keep their defaults.
        /// </summary>
        public static GridViewModel LoadState(string state)
        {
            if (string.IsNullOrWhiteSpace(state) || !state.TrimStart().StartsWith("{", StringComparison.Ordinal))
            {
                return null;
            }

            GridViewStateData data;
            try
            {
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(state)))
                {
                    data = new DataContractJsonSerializer(typeof(GridViewStateData)).ReadObject(stream) as GridViewStateData;
                }
            }
            catch (Exception ex) when (!(ex is OutOfMemoryException))
            {
                // Malformed JSON or a field of the wrong type (Mono reports the latter as a
                // TargetInvocationException): treat it as no state.
                return null;
            }
            if (data == null)
            {
                return null;
            }

            var model = new GridViewModel
            {
                KeyFieldName = data.KeyFieldName,
                FilterExpression = data.FilterExpression,
            };
            if (data.Columns != null)
            {
                foreach (string fieldName in data.Columns)
                {
                    model.Columns.Add(fieldName);
                }
            }
            if (data.PageIndex.HasValue)
            {
                model.Pager.PageIndex = data.PageIndex.Value;
            }
            if (data.PageSize.HasValue)
            {
                model.Pager.PageSize = data.PageSize.Value;
            }
            return model;
        }

        // The JSON shape of the posted state. DataContractJsonSerializer is used (not
        // JavaScriptSerializer) because it needs no web configuration to run.
        [DataContract]
        private sealed class GridViewStateData
        {
            [DataMember(Name = "columns", Order = 0)]
            public List<string> Columns { get; set; }

            [DataMember(Name = "keyFieldName", Order = 1)]
            public string KeyFieldName { get; set; }

            [DataMember(Name = "filterExpression", Order = 2)]
            public string FilterExpression { get; set; }

            [DataMember(Name = "pageIndex", Order = 3)]
            public int? PageIndex { get; set; }

            [DataMember(Name = "pageSize", Order = 4)]
            public int? PageSize { get; set; }
        }
    }
}
