// Stand-in for the DevExpress ASP.NET MVC extensions: the grid view settings a view fills in
// (columns, styles, header visibility, row and cell templates, pager, callback routes and client
// events) for rendering the grid.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Web.UI.WebControls;

namespace DevExpress.Web.Mvc
{
    /// <summary>How a grid column shows and edits its value.</summary>
    public enum MVCxGridViewColumnType
    {
        Default,
        TextBox,
        CheckBox,
        ComboBox,
        DateEdit,
        TimeEdit,
        SpinEdit,
        Memo,
        ButtonEdit,
        HyperLink,
        Image,
    }

    /// <summary>The grid operations whose callbacks can go to their own action.</summary>
    public enum GridViewOperationType
    {
        Paging,
    }

    /// <summary>Settings of a grid: its name, key field, columns, styles and templates.</summary>
    public class GridViewSettings
    {
        private readonly MVCxGridViewColumnCollection columns = new MVCxGridViewColumnCollection();
        private readonly GridViewOptions settings = new GridViewOptions();
        private readonly GridViewStyles styles = new GridViewStyles();
        private readonly Dictionary<GridViewOperationType, object> customBindingRouteValues = new Dictionary<GridViewOperationType, object>();
        private readonly GridViewPagerSettings settingsPager = new GridViewPagerSettings();
        private readonly GridViewClientSideEvents clientSideEvents = new GridViewClientSideEvents();

        public string Name { get; set; }

        /// <summary>Route values (Controller, Action, ...) of the action that renders the grid on callbacks.</summary>
        public object CallbackRouteValues { get; set; }

        /// <summary>Route values of the actions for single operations (paging); others use CallbackRouteValues.</summary>
        public IDictionary<GridViewOperationType, object> CustomBindingRouteValuesCollection
        {
            get { return customBindingRouteValues; }
        }

        public GridViewPagerSettings SettingsPager
        {
            get { return settingsPager; }
        }

        public GridViewClientSideEvents ClientSideEvents
        {
            get { return clientSideEvents; }
        }

        public string KeyFieldName { get; set; }

        public MVCxGridViewColumnCollection Columns
        {
            get { return columns; }
        }

        /// <summary>Display options (column headers).</summary>
        public GridViewOptions Settings
        {
            get { return settings; }
        }

        public GridViewStyles Styles
        {
            get { return styles; }
        }

        /// <summary>Template that writes a whole data row; null when rows show their columns.</summary>
        public Action<GridViewDataRowTemplateContainer> DataRowTemplateContent { get; private set; }

        public void SetDataRowTemplateContent(Action<GridViewDataRowTemplateContainer> contentMethod)
        {
            DataRowTemplateContent = contentMethod;
        }
    }

    /// <summary>The pager: page links and, when PageSizeItemSettings is visible, a page size choice.</summary>
    public class GridViewPagerSettings
    {
        private readonly PageSizeItemSettings pageSizeItemSettings = new PageSizeItemSettings();

        public GridViewPagerSettings()
        {
            Visible = true;
        }

        public bool Visible { get; set; }

        public PageSizeItemSettings PageSizeItemSettings
        {
            get { return pageSizeItemSettings; }
        }
    }

    public class PageSizeItemSettings
    {
        public bool Visible { get; set; }

        /// <summary>The page sizes offered.</summary>
        public string[] Items { get; set; }
    }

    /// <summary>
    /// Script functions "function (s, e) { ... }" the grid calls: RowClick with e.visibleIndex
    /// (s.GetRowKey(index) gives the row's key), BeginCallback with e.customArgs, whose entries
    /// the callback posts along.
    /// </summary>
    public class GridViewClientSideEvents
    {
        public string RowClick { get; set; }

        public string BeginCallback { get; set; }
    }

    public class GridViewOptions
    {
        public GridViewOptions()
        {
            ShowColumnHeaders = true;
        }

        public bool ShowColumnHeaders { get; set; }
    }

    public class GridViewStyles
    {
        private readonly TableItemStyle header = new TableItemStyle();
        private readonly TableItemStyle row = new TableItemStyle();

        public TableItemStyle Header
        {
            get { return header; }
        }

        public TableItemStyle Row
        {
            get { return row; }
        }
    }

    /// <summary>A grid column bound to a field.</summary>
    public class MVCxGridViewColumn
    {
        private readonly EditPropertiesBase propertiesEdit = new EditPropertiesBase();
        private readonly TableItemStyle cellStyle = new TableItemStyle();

        public MVCxGridViewColumn()
        {
            Visible = true;
            Width = Unit.Empty;
        }

        public MVCxGridViewColumn(string fieldName) : this()
        {
            FieldName = fieldName;
        }

        public string FieldName { get; set; }

        /// <summary>Header text; the renderer falls back to FieldName when it is null.</summary>
        public string Caption { get; set; }

        public MVCxGridViewColumnType ColumnType { get; set; }

        public Unit Width { get; set; }

        public bool Visible { get; set; }

        /// <summary>Display settings of the cell value (DisplayFormatString).</summary>
        public EditPropertiesBase PropertiesEdit
        {
            get { return propertiesEdit; }
        }

        public TableItemStyle CellStyle
        {
            get { return cellStyle; }
        }

        /// <summary>Template that writes a cell of this column; the last one set wins.</summary>
        public Action<GridViewDataItemTemplateContainer> DataItemTemplateContent { get; private set; }

        public void SetDataItemTemplateContent(Action<GridViewDataItemTemplateContainer> contentMethod)
        {
            DataItemTemplateContent = contentMethod;
        }
    }

    public class MVCxGridViewColumnCollection : Collection<MVCxGridViewColumn>
    {
        public MVCxGridViewColumn Add(string fieldName)
        {
            var column = new MVCxGridViewColumn(fieldName);
            Add(column);
            return column;
        }

        public MVCxGridViewColumn Add(string fieldName, string caption)
        {
            var column = Add(fieldName);
            column.Caption = caption;
            return column;
        }
    }

    /// <summary>What a data row template gets: the row's data item.</summary>
    public class GridViewDataRowTemplateContainer
    {
        public GridViewDataRowTemplateContainer(object dataItem, int visibleIndex, object keyValue)
        {
            DataItem = dataItem;
            VisibleIndex = visibleIndex;
            KeyValue = keyValue;
        }

        public object DataItem { get; private set; }

        public int VisibleIndex { get; private set; }

        public object KeyValue { get; private set; }
    }

    /// <summary>What a cell template gets: the row's data item and the cell's display text.</summary>
    public class GridViewDataItemTemplateContainer
    {
        public GridViewDataItemTemplateContainer(object dataItem, int visibleIndex, object keyValue, MVCxGridViewColumn column, string text)
        {
            DataItem = dataItem;
            VisibleIndex = visibleIndex;
            KeyValue = keyValue;
            Column = column;
            Text = text;
        }

        public object DataItem { get; private set; }

        public int VisibleIndex { get; private set; }

        public object KeyValue { get; private set; }

        public MVCxGridViewColumn Column { get; private set; }

        /// <summary>
        /// The cell's formatted value, already HTML-encoded: templates write it as it is.
        /// </summary>
        public string Text { get; private set; }
    }
}
