// Stand-in for the DevExpress ASP.NET MVC extensions: the handler delegates and argument objects
// of grid custom data binding (GridViewModel.ProcessCustomBinding).
using System.Collections;

namespace DevExpress.Web.Mvc
{
    /// <summary>Asked first: reports the total number of rows in DataRowCount.</summary>
    public delegate void GridViewCustomBindingGetDataRowCountHandler(GridViewCustomBindingGetDataRowCountArgs e);

    /// <summary>Asked second: returns the rows of the requested range in Data.</summary>
    public delegate void GridViewCustomBindingGetDataHandler(GridViewCustomBindingGetDataArgs e);

    public abstract class GridViewCustomBindingArgsBase
    {
        protected GridViewCustomBindingArgsBase(GridViewModel state)
        {
            State = state;
        }

        /// <summary>The grid state being bound.</summary>
        public GridViewModel State { get; private set; }

        public string FilterExpression
        {
            get { return State != null ? State.FilterExpression : null; }
        }
    }

    public class GridViewCustomBindingGetDataRowCountArgs : GridViewCustomBindingArgsBase
    {
        public GridViewCustomBindingGetDataRowCountArgs(GridViewModel state) : base(state)
        {
        }

        /// <summary>Set by the handler: the total number of rows.</summary>
        public int DataRowCount { get; set; }
    }

    public class GridViewCustomBindingGetDataArgs : GridViewCustomBindingArgsBase
    {
        public GridViewCustomBindingGetDataArgs(GridViewModel state, int startDataRowIndex, int dataRowCount) : base(state)
        {
            StartDataRowIndex = startDataRowIndex;
            DataRowCount = dataRowCount;
        }

        /// <summary>Index of the first row wanted (page index times page size).</summary>
        public int StartDataRowIndex { get; private set; }

        /// <summary>Number of rows wanted from StartDataRowIndex.</summary>
        public int DataRowCount { get; private set; }

        /// <summary>Set by the handler: the rows of the requested range.</summary>
        public IEnumerable Data { get; set; }
    }
}
