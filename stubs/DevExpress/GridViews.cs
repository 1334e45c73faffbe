// Stand-in for DevExpress.XtraGrid.Views (DevExpress WinForms grid views), written for this project.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base {
    public class FocusedRowChangedEventArgs : EventArgs {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class ViewFilter {
        readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        /// <summary>
        /// Clear empties the RowFilter of the bound DataView, which is the data source's own
        /// filter; DevExpress clears the view's filter and leaves the source untouched.
        /// </summary>
        public void Clear() { if (view.DataView != null) view.DataView.RowFilter = ""; }
    }

    public class BaseView : Component, ISupportInitialize {
        public string Name { get; set; } = "";
        public GridControl GridControl { get; set; }
        public event KeyEventHandler KeyDown;
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // Columns and data: row handles are indexes in the order of the DataSource's DataView.
    public class ColumnView : BaseView {
        internal bool settingValue;

        public ColumnView() {
            Columns = new GridColumnCollection(this);
            ActiveFilter = new ViewFilter(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public ViewFilter ActiveFilter { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public event CellValueChangedEventHandler CellValueChanged;

        internal DataView DataView {
            get {
                // Only a DataView, or a DataTable through its DefaultView, gives rows here; any
                // other DataSource, such as a DataSet or a list of objects, leaves the view with
                // no rows, whereas DevExpress binds any IList or IListSource.
                object ds = GridControl?.DataSource;
                return ds as DataView ?? (ds as DataTable)?.DefaultView;
            }
        }

        internal virtual List<GridColumn> VisibleColumns {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.RequestedIndex < 0 ? int.MaxValue : c.RequestedIndex).ToList(); }
        }

        public int RowCount { get { return DataView?.Count ?? 0; } }

        public DataRow GetDataRow(int rowHandle) {
            DataView d = DataView;
            return d != null && rowHandle >= 0 && rowHandle < d.Count ? d[rowHandle].Row : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName) {
            DataRow r = GetDataRow(rowHandle);
            return r != null && fieldName != null && r.Table.Columns.Contains(fieldName) ? r[fieldName] : null;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column?.FieldName); }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetValue(rowHandle, fieldName, Columns[fieldName], value); }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { SetValue(rowHandle, column.FieldName, column, value); }

        void SetValue(int rowHandle, string fieldName, GridColumn column, object value) {
            DataRow r = GetDataRow(rowHandle);
            if (r == null || fieldName == null || !r.Table.Columns.Contains(fieldName)) return;
            settingValue = true;
            try { r[fieldName] = value ?? DBNull.Value; } finally { settingValue = false; }
            if (column != null) RaiseCellValueChanged(rowHandle, column, value);
        }

        internal void RaiseCellValueChanged(int rowHandle, GridColumn column, object value) {
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        // The column's lookup text or display format.
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) {
            object v = GetRowCellValue(rowHandle, column);
            RepositoryItem edit = column.ColumnEdit;
            if (edit is RepositoryItemLookUpEditBase || (edit != null && column.DisplayFormat.FormatType == FormatType.None)) return edit.GetDisplayText(v);
            return column.DisplayFormat.Format(v);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo {
    public class GridHitInfo {
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid {
    public enum GridMultiSelectMode { RowSelect, CellSelect }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    /// <summary>
    /// ShowAutoFilterRow, ShowFooter, RowAutoHeight and ShowGroupPanel are stored but never read,
    /// so no filter row, footer or group panel appears, unlike the DevExpress grid.
    /// </summary>
    public class GridOptionsView {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsBehavior {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsSelection {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsPrint {
        public bool AutoWidth { get; set; } = true;
    }

    public class GridViewAppearances {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
    }

    public class RowCellStyleEventArgs : EventArgs {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            Appearance = appearance;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    // Focus, selection, painting and editing, on the GridControl's DataGridView.
    public class GridView : ColumnView {
        int focused = GridControl.InvalidRowHandle;
        bool binding, syncing, popupOpen;

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public int ColumnPanelRowHeight { get; set; } = -1;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellStyleEventHandler RowCellStyle;

        DataGridView Grid { get { return GridControl?.Grid; } }

        public int FocusedRowHandle {
            get {
                int n = RowCount;
                if (n == 0) return GridControl.InvalidRowHandle;
                return focused >= n ? n - 1 : focused;
            }
            set { SetFocused(value, true); }
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }

        public bool IsEditing { get { return popupOpen || (Grid != null && Grid.IsCurrentCellInEditMode); } }
        public void CloseEditor() { Grid?.EndEdit(); }
        /// <summary>
        /// The updateEditorValue argument is ignored: an open editor is always refreshed from the
        /// cell, while DevExpress lets the argument choose.
        /// </summary>
        public void RefreshEditor(bool updateEditorValue) {
            if (Grid == null) return;
            if (Grid.IsCurrentCellInEditMode) Grid.RefreshEdit();
            Grid.Invalidate();
        }
        public void RefreshData() { Grid?.Invalidate(); }

        void SetFocused(int h, bool push) {
            int prev = FocusedRowHandle, n = RowCount;
            // Any negative handle becomes InvalidRowHandle, including the negative handles
            // DevExpress uses for group rows and the new-item row, which this stub does not have.
            focused = n == 0 || h < 0 ? GridControl.InvalidRowHandle : Math.Min(h, n - 1);
            if (push) PushFocus();
            if (focused != prev) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
        }

        void PushFocus() {
            DataGridView g = Grid;
            if (g == null || focused < 0 || focused >= g.Rows.Count || g.Columns.Count == 0) return;
            int col = g.CurrentCell != null ? g.CurrentCell.ColumnIndex : 0;
            syncing = true;
            try { g.CurrentCell = g.Rows[focused].Cells[col]; } finally { syncing = false; }
        }

        // Shown columns in display order.
        internal void Populate() {
            // Columns are rebuilt only here, on a DataSource change or EndInit, so columns added,
            // hidden or resized later stay unshown until then, whereas DevExpress applies such
            // changes at once.
            DataGridView g = Grid;
            if (g == null) return;
            DataView data = DataView;
            binding = true;
            try {
                g.DataSource = null;
                g.Columns.Clear();
                g.ReadOnly = !OptionsBehavior.Editable;
                g.MultiSelect = OptionsSelection.MultiSelect;
                g.SelectionMode = OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect
                    ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
                g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                if (ColumnPanelRowHeight > 0) {
                    g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                    g.ColumnHeadersHeight = ColumnPanelRowHeight;
                }
                if (OptionsView.EnableAppearanceEvenRow && Appearance.EvenRow.Options.UseBackColor)
                    g.AlternatingRowsDefaultCellStyle.BackColor = Appearance.EvenRow.BackColor;
                if (Appearance.Empty.Options.UseBackColor) g.BackgroundColor = Appearance.Empty.BackColor;
                foreach (GridColumn c in VisibleColumns) {
                    DataColumn dc = data?.Table.Columns[c.FieldName];
                    bool check = c.ColumnEdit is RepositoryItemCheckEdit || (dc != null && dc.DataType == typeof(bool));
                    DataGridViewColumn gc = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    gc.Tag = c;
                    gc.DataPropertyName = c.FieldName;
                    gc.HeaderText = c.Caption;
                    gc.ToolTipText = c.ToolTip ?? "";
                    gc.Width = Math.Max(c.Width, 5);
                    gc.FillWeight = Math.Min(Math.Max(c.Width, 1), 1000);
                    if (!c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly) gc.ReadOnly = true;
                    gc.SortMode = DataGridViewColumnSortMode.NotSortable; // sorted through the DataView, see OnHeaderClick
                    if (dc != null) gc.ValueType = dc.DataType;
                    AppearanceObject a = c.AppearanceCell;
                    if (a.Options.UseBackColor) gc.DefaultCellStyle.BackColor = a.BackColor;
                    if (a.Options.UseForeColor) gc.DefaultCellStyle.ForeColor = a.ForeColor;
                    if (a.Options.UseFont && a.Font != null) gc.DefaultCellStyle.Font = a.Font;
                    if (c.AppearanceHeader.TextOptions.HAlignment == HorzAlignment.Center)
                        gc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    g.Columns.Add(gc);
                }
                g.DataSource = data;
            } finally {
                binding = false;
            }
            SetFocused(RowCount > 0 ? 0 : GridControl.InvalidRowHandle, true);
        }

        // A header click sorts the DataView, so row handles keep following the shown order.
        internal void OnHeaderClick(DataGridViewCellMouseEventArgs e) {
            GridColumn c = ColumnAt(e.ColumnIndex);
            DataView d = DataView;
            if (c == null || d == null || c.OptionsColumn.AllowSort == DefaultBoolean.False || !d.Table.Columns.Contains(c.FieldName)) return;
            string asc = "[" + c.FieldName + "] ASC";
            // The sort is written into the bound DataView, so it changes the data source and every
            // control bound to it; DevExpress keeps the sort in the view. AllowSort Default counts
            // as allowed here.
            d.Sort = d.Sort == asc ? "[" + c.FieldName + "] DESC" : asc;
        }

        GridColumn ColumnAt(int index) {
            return index >= 0 && index < Grid.Columns.Count ? Grid.Columns[index].Tag as GridColumn : null;
        }

        int IndexOf(GridColumn column) {
            foreach (DataGridViewColumn gc in Grid.Columns) if (gc.Tag == column) return gc.Index;
            return -1;
        }

        internal void OnGridCurrentCellChanged() {
            if (binding || syncing) return;
            DataGridView g = Grid;
            if (g.CurrentCell != null) SetFocused(g.CurrentCell.RowIndex, false);
            else if (g.Rows.Count == 0) SetFocused(GridControl.InvalidRowHandle, false);
        }

        internal void OnGridCellValueChanged(DataGridViewCellEventArgs e) {
            if (binding || settingValue || e.RowIndex < 0) return;
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c != null) RaiseCellValueChanged(e.RowIndex, c, GetRowCellValue(e.RowIndex, c));
        }

        internal void OnCellFormatting(DataGridViewCellFormattingEventArgs e) {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null || e.RowIndex < 0 || e.RowIndex >= RowCount) return;
            object v = GetRowCellValue(e.RowIndex, c);
            if (!(Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) {
                // The editor gets the plain value, the cell its display text.
                bool editing = Grid.IsCurrentCellInEditMode && Grid.CurrentCellAddress == new Point(e.ColumnIndex, e.RowIndex);
                e.Value = editing ? (v is DBNull ? "" : Convert.ToString(v)) : GetRowCellDisplayText(e.RowIndex, c);
                e.FormattingApplied = true;
            }
            if (RowCellStyle == null) return;
            AppearanceObject a = new AppearanceObject();
            if (c.AppearanceCell.Options.UseBackColor) a.BackColor = c.AppearanceCell.BackColor;
            if (c.AppearanceCell.Options.UseForeColor) a.ForeColor = c.AppearanceCell.ForeColor;
            RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, c, v, a));
            bool selected = Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) {
                e.CellStyle.BackColor = a.BackColor;
                if (selected) e.CellStyle.SelectionBackColor = a.BackColor;
            }
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) {
                e.CellStyle.ForeColor = a.ForeColor;
                if (selected) e.CellStyle.SelectionForeColor = a.ForeColor;
            }
        }

        // Typed numbers may carry group separators, as the display format shows them.
        internal void OnCellParsing(DataGridViewCellParsingEventArgs e) {
            string s = e.Value as string;
            Type t = e.DesiredType == null ? null : Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType;
            if (s == null || t == null || t == typeof(string)) return;
            if (s.Trim() == "") {
                e.Value = DBNull.Value;
                e.ParsingApplied = true;
            } else if ((t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short))
                && decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d)) {
                e.Value = Convert.ChangeType(d, t);
                e.ParsingApplied = true;
            }
        }

        // Lookup cells are edited in a drop-down list of the lookup's rows.
        internal void OnCellBeginEdit(DataGridViewCellCancelEventArgs e) {
            GridColumn c = ColumnAt(e.ColumnIndex);
            RepositoryItemLookUpEditBase item = c?.ColumnEdit as RepositoryItemLookUpEditBase;
            if (item == null) return;
            e.Cancel = true;
            int row = e.RowIndex;
            // The lookup opens as a modal dialog form after the click has been handled, instead of
            // the non-modal drop-down that DevExpress attaches to the cell editor.
            Grid.BeginInvoke(new MethodInvoker(() => ShowLookup(row, c, item)));
        }

        void ShowLookup(int row, GridColumn c, RepositoryItemLookUpEditBase item) {
            DataGridView g = Grid;
            Rectangle r = g.RectangleToScreen(g.GetCellDisplayRectangle(IndexOf(c), row, false));
            using (GridLookupPopup p = new GridLookupPopup(item, new Point(r.Left, r.Bottom), r.Width)) {
                popupOpen = true;
                DialogResult res;
                try { res = p.ShowDialog(g.FindForm()); } finally { popupOpen = false; }
                if (res != DialogResult.OK) return;
                if (p.PressedButton != null) item.RaiseButtonClick(this, p.PressedButton);
                else SetRowCellValue(row, c, p.Value);
            }
        }

        public bool IsCellSelected(int rowHandle, GridColumn column) {
            DataGridView g = Grid;
            if (g == null || rowHandle < 0 || rowHandle >= g.Rows.Count) return false;
            int i = IndexOf(column);
            return i >= 0 && g.Rows[rowHandle].Cells[i].Selected;
        }

        public int[] GetSelectedRows() {
            DataGridView g = Grid;
            if (g == null) return new int[0];
            SortedSet<int> rows = new SortedSet<int>();
            foreach (DataGridViewCell cell in g.SelectedCells) rows.Add(cell.RowIndex);
            foreach (DataGridViewRow r in g.SelectedRows) rows.Add(r.Index);
            return rows.Where(i => i >= 0).ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        // Selected columns of the row, in display order.
        public GridColumn[] GetSelectedCells(int rowHandle) {
            DataGridView g = Grid;
            if (g == null || rowHandle < 0 || rowHandle >= g.Rows.Count) return new GridColumn[0];
            return g.Columns.Cast<DataGridViewColumn>().OrderBy(gc => gc.DisplayIndex)
                .Where(gc => g.Rows[rowHandle].Cells[gc.Index].Selected)
                .Select(gc => gc.Tag as GridColumn).Where(c => c != null).ToArray();
        }

        public GridHitInfo CalcHitInfo(Point pt) {
            GridHitInfo hi = new GridHitInfo();
            DataGridView g = Grid;
            if (g == null) return hi;
            DataGridView.HitTestInfo t = g.HitTest(pt.X, pt.Y);
            hi.Column = ColumnAt(t.ColumnIndex);
            if (t.RowIndex >= 0 && (t.Type == DataGridViewHitTestType.Cell || t.Type == DataGridViewHitTestType.RowHeader)) {
                hi.InRow = true;
                hi.InRowCell = t.Type == DataGridViewHitTestType.Cell;
                hi.RowHandle = t.RowIndex;
            }
            return hi;
        }
    }
}
