// Stand-in for DevExpress.XtraGrid.GridControl and its summaries (DevExpress WinForms grid), written for this project.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data {
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.XtraGrid {
    public enum ColumnFilterMode { Value, DisplayText }

    // Hosts a DataGridView that shows the MainView; the view (GridView) does the logic.
    public class GridControl : UserControl, ISupportInitialize {
        public const int InvalidRowHandle = int.MinValue;
        object dataSource;
        BaseView mainView;
        internal readonly DataGridView Grid = new GridDataView();

        public GridControl() {
            Grid.Dock = DockStyle.Fill;
            Grid.AutoGenerateColumns = false;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.RowHeadersWidth = 24;
            Grid.BindingContext = new BindingContext(); // binds at once, also before the form is shown
            Controls.Add(Grid);
            Grid.MouseClick += (s, e) => OnMouseClick(e);
            Grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Grid.KeyDown += (s, e) => mainView?.RaiseKeyDown(e);
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.CellFormatting += (s, e) => View?.OnCellFormatting(e);
            Grid.CellParsing += (s, e) => View?.OnCellParsing(e);
            Grid.CellValueChanged += (s, e) => View?.OnGridCellValueChanged(e);
            Grid.CurrentCellChanged += (s, e) => View?.OnGridCurrentCellChanged();
            Grid.CellBeginEdit += (s, e) => View?.OnCellBeginEdit(e);
            Grid.ColumnHeaderMouseClick += (s, e) => View?.OnHeaderClick(e);
        }

        GridView View { get { return mainView as GridView; } }

        public object DataSource {
            get { return dataSource; }
            set { dataSource = value; View?.Populate(); }
        }

        public BaseView MainView {
            get { return mainView; }
            set { mainView = value; if (value != null) value.GridControl = this; }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public object MenuManager { get; set; }

        protected override void OnContextMenuStripChanged(EventArgs e) {
            base.OnContextMenuStripChanged(e);
            Grid.ContextMenuStrip = ContextMenuStrip;
        }

        public void BeginInit() { }
        public void EndInit() { View?.Populate(); }

        // Lets Escape reach KeyDown, as in the DevExpress grid.
        class GridDataView : DataGridView {
            protected override bool IsInputKey(Keys keyData) {
                return (keyData & Keys.KeyCode) == Keys.Escape || base.IsInputKey(keyData);
            }
        }
    }

    public class GridSummaryItem {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
        internal GridColumn Column;
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }

        // Computed from the view's current rows each time it is read.
        public object SummaryValue {
            get {
                ColumnView view = Column?.View;
                int n = view == null ? 0 : view.RowCount;
                string name = string.IsNullOrEmpty(FieldName) ? Column?.FieldName : FieldName;
                // Only Count and Sum are computed here; Min, Max, Average and Custom give null,
                // whereas DevExpress also computes Min, Max and Average.
                switch (SummaryType) {
                    case SummaryItemType.Count:
                        return n;
                    case SummaryItemType.Sum:
                        decimal sum = 0;
                        for (int i = 0; i < n; i++) {
                            object v = view.GetRowCellValue(i, name);
                            if (v != null && !(v is DBNull)) sum += Convert.ToDecimal(v);
                        }
                        return sum;
                    default:
                        return null;
                }
            }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
    }
}
