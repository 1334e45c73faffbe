// Stand-in for DevExpress.XtraGrid.Columns (DevExpress WinForms grid columns), written for this project.
using System.Collections.ObjectModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns {
    public class OptionsColumn {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowMove { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
    }

    public class GridColumn {
        bool visible;
        int visibleIndex = -1;
        public GridColumn() { Summary = new GridColumnSummaryItemCollection(this); }

        public ColumnView View { get; internal set; }
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItemCollection Summary { get; }

        public GridColumnSummaryItem SummaryItem {
            get {
                if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem());
                return Summary[0] as GridColumnSummaryItem;
            }
        }

        public bool Visible { get { return visible; } set { visible = value; } }

        // Position among the view's shown columns (-1 when hidden).
        public int VisibleIndex {
            get { return View != null ? View.VisibleColumns.IndexOf(this) : (visible ? visibleIndex : -1); }
            set { visibleIndex = value; visible = value >= 0; }
        }
        internal int RequestedIndex { get { return visibleIndex; } }
    }

    public class GridColumnCollection : Collection<GridColumn> {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[string fieldName] {
            get {
                foreach (GridColumn c in this) if (c.FieldName == fieldName) return c;
                return null;
            }
        }

        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); }

        protected override void InsertItem(int index, GridColumn item) {
            item.View = view;
            base.InsertItem(index, item);
        }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem> {
        readonly GridColumn column;
        internal GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }

        public void AddRange(GridSummaryItem[] items) { foreach (GridSummaryItem i in items) Add(i); }

        protected override void InsertItem(int index, GridSummaryItem item) {
            item.Column = column;
            base.InsertItem(index, item);
        }
    }

    public class GridColumnSortInfoCollection {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        /// <summary>
        /// Clear empties the Sort of the bound DataView itself, which is the data source, and does
        /// nothing when the source is not a DataView or DataTable; the DevExpress view keeps its
        /// sorting apart and leaves the data source's sort alone.
        /// </summary>
        public void Clear() { if (view.DataView != null) view.DataView.Sort = ""; }
    }
}
