/*
 * Drives the Sto_Order_Sent module through the shell's user interface. Each test seeds the
 * database with Db.Exec and opens the module with FormPlugin.ShowModule inside Ui.Run. It then
 * acts on each form as it appears, through a sequence of steps that copy values into locals; the
 * locals are asserted only after Ui.Run returns. Helpers reach private controls by field name
 * through Forms.Get and Forms.Call, read grid columns as text, and drive the grids' inner
 * DataGridView for selection, keys and cell colours. Shell settings, static flags and renamed
 * tables are restored in finally blocks, and the "shell" collection keeps these tests from running
 * in parallel with others in it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using PluginInterface;
using Xunit;

namespace Sto_Order_Sent.Tests {
    // The note module "C15引用ID" as another plug-in of the shell (registered by the J8 test).
    public class NoteModule : FormPlugin {
    }

    [Collection("shell")]
    public class OrderListTests {
        /// <summary>
        /// xUnit builds a new instance for each test, so Db.Reset runs before every test and each
        /// one starts from the reset database.
        /// </summary>
        public OrderListTests() {
            Db.Reset();
        }

        /// <summary>
        /// Readiness check for the main form. Steps that use it wait until the form's private
        /// start_count reaches 5 and the shell's loading form is gone, so the grids are filled
        /// before they are read.
        /// </summary>
        static bool Loaded(PMain f) {
            return Forms.Get<int>(f, "start_count") >= 5 && FormPlugin.fLoadingForm == null;
        }

        /// <summary>
        /// Reach the form's private order view, line view and bar buttons by field name.
        /// </summary>
        static GridView Orders(Form f) { return Forms.Get<GridView>(f, "myGridView1"); }
        static GridView Lines(Form f) { return Forms.Get<GridView>(f, "bandedGridView2"); }
        static BarButtonItem Bar(Form f, string name) { return Forms.Get<BarButtonItem>(f, name); }

        /// <summary>
        /// Reads one field of rows 0 to RowCount-1 through Convert.ToString, so null and DBNull
        /// both become an empty string and numbers are compared in their text form.
        /// </summary>
        static List<string> Column(GridView view, string field) {
            return Enumerable.Range(0, view.RowCount).Select(i => Convert.ToString(view.GetRowCellValue(i, field))).ToList();
        }

        /// <summary>
        /// Returns -1 when no row holds the value. The match is on text, so a cell holding 2
        /// matches either 2 or "2".
        /// </summary>
        static int RowOf(GridView view, string field, object value) {
            return Column(view, field).IndexOf(Convert.ToString(value));
        }

        // The grid control's own DataGridView, as the user sees and types in it.
        static DataGridView Inner(Form f, string grid) {
            return Forms.Get<DataGridView>(Forms.Get<GridControl>(f, grid), "Grid");
        }

        static void Key(DataGridView grid, Keys keys) {
            // Invokes the grid's protected OnKeyDown with the given key combination, so the grid
            // runs its own key handling as if the keys were typed.
            Forms.Call(grid, "OnKeyDown", new KeyEventArgs(keys));
        }

        // The back colour a cell is painted with (the grid's formatting of that cell).
        static Color BackColor(DataGridView grid, int row, string field) {
            // Finds the column bound to the field; First throws if no column is bound to it.
            int col = grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == field).Index;
            Color color = Color.Empty;
            // The handler keeps only the target cell's colour, since the CellFormatting event
            // covers every cell of the grid.
            DataGridViewCellFormattingEventHandler h = (s, e) => { if (e.RowIndex == row && e.ColumnIndex == col) color = e.CellStyle.BackColor; };
            grid.CellFormatting += h;
            // Reading FormattedValue makes the cell raise CellFormatting. The form's own handlers
            // set the style first, and this handler, subscribed last, then captures the result;
            // the value itself is unused.
            object shown = grid.Rows[row].Cells[col].FormattedValue;
            grid.CellFormatting -= h;
            // Color.Empty comes back if the event never reached that cell.
            return color;
        }

        // Mono's SaveFileDialog is a form: type the path into its file name box and press Save.
        static Step SaveAs(string path) {
            // A step that waits for a form whose type name is DialogForm and then fills in the
            // file name and presses Save.
            return new Step {
                Name = "SaveFileDialog",
                When = f => f.GetType().Name == "DialogForm",
                Act = f => {
                    List<Control> all = new List<Control>();
                    Action<Control> walk = null;
                    // The walk is recursive because the name box and the Save button sit inside
                    // nested containers.
                    walk = c => { foreach (Control k in c.Controls) { all.Add(k); walk(k); } };
                    walk(f);
                    // The file name box is taken to be the combo box whose current text ends in
                    // .csv; First throws if there is none.
                    all.OfType<ComboBox>().First(c => c.Text.EndsWith(".csv")).Text = path;
                    all.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                }
            };
        }

        static string DaysAgo(int days) {
            // Subtracts the given days from the local time and wraps the result in single quotes.
            // For example, DaysAgo(2) gives a quoted timestamp two days back, ready to splice into
            // an insert.
            return "'" + DateTime.Now.AddDays(-days).ToString("yyyy-MM-dd HH:mm:ss") + "'";
        }

        /// <summary>
        /// Sets a shell setting only while act runs and restores it even if act throws. A key that
        /// was absent (the indexer returned null) is removed again rather than left holding a
        /// value.
        /// </summary>
        static void WithSetting(string key, string value, Action act) {
            string old = ShellSettings.Current[key];
            ShellSettings.Current[key] = value;
            try {
                act();
            } finally {
                if (old == null) ShellSettings.Current.Remove(key); else ShellSettings.Current[key] = old;
            }
        }

        [Fact]
        public void J1_list_shows_orders_of_last_month_and_lines_of_the_focused_one() {
            // SO-OLD is dated well outside the default range so the list hides it; ids 1 and 2 tie
            // the line rows to their orders.
            Db.Exec("insert into sto_order (to_warehouse_id, id, ogr_order_no, create_at) values (1, 1, 'SO-1', " + DaysAgo(1) + "), (1, 2, 'SO-2', " + DaysAgo(2) + "), (1, 3, 'SO-OLD', '2020-01-01')");
            Db.Exec("insert into sto_detail (ogr_order_id_sto, product_name, actual_qty_sto) values (1, 'apple', 5), (1, 'pear', 3), (2, 'plum', 1)");
            List<string> orders = null, lines = null, linesAfterMove = null, linesAfterRefresh = null;
            string focusedAfterRefresh = null;
            // Ui.Run starts the module and then runs each step on its form once that step's
            // predicate, Loaded here, holds.
            Ui.Run(() => FormPlugin.ShowModule("Sto_Order_Sent", null),
                Ui.On<PMain>(f => {
                    orders = Column(Orders(f), "ogr_order_no");
                    lines = Column(Lines(f), "product_name");
                    // Moving focus to row handle 1 (SO-2) should switch the line grid to SO-2's
                    // single line, plum.
                    Orders(f).FocusedRowHandle = 1;
                    linesAfterMove = Column(Lines(f), "product_name");
                    // An order inserted after loading appears only on refresh. The test then
                    // checks that the refresh keeps focus on SO-2 instead of moving to the new
                    // row.
                    Db.Exec("insert into sto_order (to_warehouse_id, id, ogr_order_no, create_at) values (1, 4, 'SO-NEW', getdate())");
                    Bar(f, "bbiRefresh").PerformClick();
                    focusedAfterRefresh = Convert.ToString(Orders(f).GetFocusedDataRow()["ogr_order_no"]);
                    linesAfterRefresh = Column(Lines(f), "product_name");
                    f.Close();
                }, Loaded));
            Assert.Equal(new[] { "SO-1", "SO-2" }, orders);
            // Lines are compared after sorting, because their display order isn't part of the
            // rule.
            Assert.Equal(new[] { "apple", "pear" }, lines.OrderBy(s => s));
            Assert.Equal(new[] { "plum" }, linesAfterMove);
            Assert.Equal("SO-2", focusedAfterRefresh);
            Assert.Equal(new[] { "plum" }, linesAfterRefresh);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void J1_lines_show_applied_and_mismatch_figures_in_both_db_modes(bool online) {
            // One line with qty 5 and 2 applied should show an applied figure of 2, a mismatch_qty
            // of 3 (5 - 2) and a mismatch_fin of 100, in both modes.
            Db.Exec("insert into sto_order (to_warehouse_id, id, ogr_order_no) values (1, 1, 'SO-1')");
            Db.Exec("insert into sto_detail (ogr_order_id_sto, product_name, actual_qty_sto, stodtl_applied_qty, fin_amt) values (1, 'apple', 5, 2, 100)");
            object applied = null, qty = null, amt = null, fin = null;
            // is_db_online is static shell state, so the previous value is put back in finally,
            // leaving later tests unaffected.
            bool old = FormPlugin.is_db_online;
            FormPlugin.is_db_online = online;
            try {
                Ui.Run(() => FormPlugin.ShowModule("Sto_Order_Sent", null),
                    Ui.On<PMain>(f => {
                        applied = Lines(f).GetRowCellValue(0, "ogrdtl_applied_qty");
                        qty = Lines(f).GetRowCellValue(0, "mismatch_qty");
                        amt = Lines(f).GetRowCellValue(0, "mismatch_amt");
                        fin = Lines(f).GetRowCellValue(0, "mismatch_fin");
                        f.Close();
                    }, Loaded));
            } finally {
                FormPlugin.is_db_online = old;
            }
            Assert.Equal(2m, Convert.ToDecimal(applied));
            Assert.Equal(3m, Convert.ToDecimal(qty));
            Assert.Equal(100m, Convert.ToDecimal(fin));
            // offline, the direct query's figures are merged in: no applied amount yet reads 0
            if (online) Assert.Equal(DBNull.Value, amt); else Assert.Equal(0m, Convert.ToDecimal(amt));
        }

        [Fact]
        public void J1_row_colours_mark_closed_invoiced_and_paid_orders() {
            // Five orders, one per case: cancelled, finished, invoiced, fully paid (unpaid 0), and
            // part-paid, which should get neither colour.
            Db.Exec("insert into sto_order (to_warehouse_id, ogr_order_no, state, is_invoiced, invoice_no, paid_amt, unpaid_amt) values "
                + "(1, 'C', 'cancel', false, null, 0, 10), (1, 'F', 'finish', false, null, 0, 10), (1, 'I', 'sent', true, 'INV', 0, 10), "
                + "(1, 'P', 'sent', false, null, 10, 0), (1, 'N', 'sent', false, null, 5, 5)");
            Dictionary<string, Color[]> colours = new Dictionary<string, Color[]>();
            Ui.Run(() => FormPlugin.ShowModule("Sto_Order_Sent", null),
                Ui.On<PMain>(f => {
                    DataGridView grid = Inner(f, "gridControl1");
                    // Rows are found by order number because these inserts don't fix the grid's
                    // order.
                    foreach (string no in new[] { "C", "F", "I", "P", "N" }) {
                        int row = RowOf(Orders(f), "ogr_order_no", no);
                        // Each entry holds the colours of the invoice_no cell and the unpaid_amt
                        // cell, in that order.
                        colours[no] = new[] { BackColor(grid, row, "invoice_no"), BackColor(grid, row, "unpaid_amt") };
                    }
                    f.Close();
                }, Loaded));
            // Closed states grey both cells. Invoicing greens only the invoice cell, and full
            // payment greens only the unpaid cell.
            Assert.Equal(new[] { Color.LightGray, Color.LightGray }, colours["C"]);
            Assert.Equal(new[] { Color.LightGray, Color.LightGray }, colours["F"]);
            Assert.Equal(Color.LightGreen, colours["I"][0]);
            Assert.NotEqual(Color.LightGreen, colours["I"][1]);
            Assert.NotEqual(Color.LightGreen, colours["P"][0]);
            Assert.Equal(Color.LightGreen, colours["P"][1]);
            Assert.DoesNotContain(colours["N"], c => c == Color.LightGreen || c == Color.LightGray);
        }

        [Theory]
        [InlineData(false, "Sto_Order_Sent", false, false)]
        [InlineData(true, "", false, true)]
        [InlineData(true, "Sto_Order_Sent", true, true)]
        public void J1_buttons_follow_rows_and_rights(bool rows, string editable, bool canReceive, bool canView) {
            // The cases are: no rows with the editing right, where all six items are off; rows
            // without the right, where only the view items are on; and rows with the right, where
            // all six are on.
            if (rows) Db.Exec("insert into sto_order (to_warehouse_id, ogr_order_no) values (1, 'SO-1')");
            bool[] state = null;
            // Setting editable_modules to the module name grants the editing right for this run;
            // setting it to empty withholds it.
            WithSetting("editable_modules", editable, () => Ui.Run(() => FormPlugin.ShowModule("Sto_Order_Sent", null),
                Ui.On<PMain>(f => {
                    state = new[] {
                        Bar(f, "bbiReceive").Enabled, Forms.Get<ToolStripMenuItem>(f, "tsmiReceive").Enabled,
                        Forms.Get<ToolStripMenuItem>(f, "tsmiCancel").Enabled, Forms.Get<ToolStripMenuItem>(f, "tsmiCreateStoMove").Enabled,
                        Bar(f, "bbiViewOrderDetail").Enabled, Forms.Get<ToolStripMenuItem>(f, "tsmiViewOrderDetail").Enabled
                    };
                    f.Close();
                }, Loaded)));
            // Receive, cancel and create stock-move share one flag, and the two view-detail items
            // share the other.
            Assert.Equal(new[] { canReceive, canReceive, canReceive, canReceive, canView, canView }, state);
        }

        [Theory]
        [InlineData("sto_order", 0)]
        [InlineData("sto_detail", 1)]
        public void J1_failing_query_shows_its_message_and_stops(string table, int orders) {
            Db.Exec("insert into sto_order (to_warehouse_id, id, ogr_order_no) values (1, 1, 'SO-1')");
            Db.Exec("insert into sto_detail (ogr_order_id_sto, product_name) values (1, 'apple')");
            int shownOrders = -1, shownLines = -1;
            // Renaming a table makes the queries against it fail. Losing sto_order empties the
            // order list, while losing sto_detail leaves the one order but no lines.
            Db.Exec("alter table " + table + " rename to " + table + "_gone");
            try {
                // The Ui.Message step takes one message box before the main form is read and
                // records its text in Ui.Messages.
                Ui.Run(() => FormPlugin.ShowModule("Sto_Order_Sent", null),
                    Ui.Message(),
                    Ui.On<PMain>(f => {
                        shownOrders = Orders(f).RowCount;
                        shownLines = Lines(f).RowCount;
                        f.Close();
                    }, Loaded));
            } finally {
                // The table gets its name back in finally, so Db.Reset and later tests find it.
                Db.Exec("alter table " + table + "_gone rename to " + table);
            }
            // Exactly one message, naming the broken table, and no line rows in either case.
            Assert.Single(Ui.Messages);
            Assert.Contains(table, Ui.Messages[0]);
            Assert.Equal(orders, shownOrders);
            Assert.Equal(0, shownLines);
        }

        [Fact]
        public void J2_sales_tab_lists_order_lines_of_its_date_range() {
            // SO-1 is current and SO-OLD is old, so the sales tab's date range decides whose lines
            // it lists.
            Db.Exec("insert into sto_order (to_warehouse_id, id, ogr_order_no, create_at) values (1, 1, 'SO-1', getdate()), (1, 2, 'SO-OLD', '2020-01-01')");
            Db.Exec("insert into sto_detail (ogr_order_id_sto, product_name) values (1, 'apple'), (1, 'pear'), (2, 'plum')");
            List<string> recent = null, old = null;
            Ui.Run(() => FormPlugin.ShowModule("Sto_Order_Sent", null),
                Ui.On<PMain>(f => {
                    // Switches to the second tab page before refreshing its grid with bbiRefresh2.
                    Forms.Get<XtraTabControl>(f, "xtraTabControl1").SelectedTabPage = Forms.Get<XtraTabPage>(f, "xtraTabPage2");
                    GridView sales = Forms.Get<GridView>(f, "myBandedGrid1");
                    Bar(f, "bbiRefresh2").PerformClick();
                    recent = Column(sales, "product_name");
                    // A narrow range around SO-OLD's creation day should list only its line, plum.
                    Forms.Get<BarEditItem>(f, "deBegin2").EditValue = new DateTime(2019, 12, 31);
                    Forms.Get<BarEditItem>(f, "deEnd2").EditValue = new DateTime(2020, 1, 1);
                    Bar(f, "bbiRefresh2").PerformClick();
                    old = Column(sales, "product_name");
                    f.Close();
                }, Loaded));
            Assert.Equal(new[] { "apple", "pear" }, recent.OrderBy(s => s));
            Assert.Equal(new[] { "plum" }, old);
        }

        [Fact]
        public void J8_note_module_not_installed_gives_its_message() {
            // With nothing registered for C15引用ID, clicking bbiManage shows two message boxes in
            // turn. Both are taken by Ui.Message steps, and their texts are checked in order.
            Ui.Run(() => FormPlugin.ShowModule("Sto_Order_Sent", null),
                Ui.On<PMain>(f => Bar(f, "bbiManage").PerformClick(), Loaded),
                Ui.Message(),
                Ui.Message(),
                Ui.On<PMain>(f => f.Close()));
            Assert.Equal(new[] { "模块未安装: C15引用ID", "获取失败。" }, Ui.Messages);
        }

        [Theory]
        [InlineData(true, 2)]
        [InlineData(false, 1)]
        public void J8_note_module_changed_result_refreshes_the_list(bool changed, int orders) {
            Db.Exec("insert into sto_order (to_warehouse_id, ogr_order_no) values (1, 'SO-1')");
            int shown = -1;
            bool enabled = false;
            // Registering NoteModule's type under the module: key for C15引用ID makes bbiManage open
            // it and keeps the button enabled.
            WithSetting("module:C15引用ID", typeof(NoteModule).AssemblyQualifiedName, () => Ui.Run(() => FormPlugin.ShowModule("Sto_Order_Sent", null),
                Ui.On<PMain>(f => {
                    enabled = Bar(f, "bbiManage").Enabled;
                    Bar(f, "bbiManage").PerformClick();
                }, Loaded),
                Ui.On<NoteModule>(m => {
                    // The note module adds SO-2 and then reports whether anything changed. Only a
                    // true flag makes the list reload, so it shows 2 rows instead of 1.
                    Db.Exec("insert into sto_order (to_warehouse_id, ogr_order_no) values (1, 'SO-2')");
                    // resultList echoes the first parameter and puts the changed flag second.
                    m.resultList = new object[] { m.paramList[0], changed };
                    m.Close();
                }),
                Ui.On<PMain>(f => {
                    shown = Orders(f).RowCount;
                    f.Close();
                })));
            Assert.True(enabled);
            Assert.Equal(orders, shown);
        }

        [Fact]
        public void J9_export_writes_captions_and_rows_of_both_grids() {
            Db.Exec("insert into sto_order (to_warehouse_id, id, ogr_order_no, partner_name) values (1, 1, 'SO-1', 'ACME')");
            Db.Exec("insert into sto_detail (ogr_order_id_sto, product_name) values (1, 'apple')");
            // Unique temp names keep runs apart, and both files are deleted in finally even when
            // an assertion fails.
            string list = Path.Combine(Path.GetTempPath(), "sto_list_" + Guid.NewGuid() + ".csv");
            string sales = Path.Combine(Path.GetTempPath(), "sto_sales_" + Guid.NewGuid() + ".csv");
            try {
                // Each export opens a save dialog, which the following SaveAs step fills before
                // the next step runs.
                Ui.Run(() => FormPlugin.ShowModule("Sto_Order_Sent", null),
                    Ui.On<PMain>(f => Bar(f, "bbiExport").PerformClick(), Loaded),
                    SaveAs(list),
                    Ui.On<PMain>(f => {
                        // The sales grid is refreshed first so its export has a row to write.
                        Bar(f, "bbiRefresh2").PerformClick();
                        Bar(f, "bbiExport2").PerformClick();
                    }),
                    SaveAs(sales),
                    Ui.On<PMain>(f => f.Close()));
                // Each file should hold one caption row and one data row, with values in double
                // quotes; the caption 单号 is expected in both files.
                string[] rows = File.ReadAllLines(list);
                Assert.Equal(2, rows.Length);
                Assert.Contains("\"单号\"", rows[0]);
                Assert.Contains("\"SO-1\"", rows[1]);
                Assert.Contains("\"ACME\"", rows[1]);
                rows = File.ReadAllLines(sales);
                Assert.Equal(2, rows.Length);
                Assert.Contains("\"单号\"", rows[0]);
                Assert.Contains("\"apple\"", rows[1]);
            } finally {
                File.Delete(list);
                File.Delete(sales);
            }
        }

        [Fact]
        public void J10_ctrl_c_copies_selected_cells_and_escape_closes() {
            // Two orders inside the default range; the copy below expects SO-1 before SO-2.
            Db.Exec("insert into sto_order (to_warehouse_id, id, ogr_order_no, partner_name, create_at) values (1, 1, 'SO-1', 'ACME', getdate()), (1, 2, 'SO-2', 'Bolt', " + DaysAgo(1) + ")");
            Db.Exec("insert into sto_detail (ogr_order_id_sto, product_name, actual_qty_sto) values (1, 'apple', 5), (1, 'pear', 3)");
            string orders = null, lines = null;
            Ui.Run(() => FormPlugin.ShowModule("Sto_Order_Sent", null),
                Ui.On<PMain>(f => {
                    DataGridView grid = Inner(f, "gridControl1");
                    // Selects the order-number and partner cells of rows 0 and 1.
                    Select(grid, new[] { 0, 1 }, "ogr_order_no", "partner_name");
                    // Ctrl+C here and Ctrl+Insert on the line grid should both copy the selection,
                    // with tabs between cells and CRLF between rows.
                    Key(grid, Keys.Control | Keys.C);
                    orders = Clipboard.GetText();
                    // In the line grid, the pear row is found by name because line order isn't
                    // fixed.
                    grid = Inner(f, "gcOrigDocDtl");
                    Select(grid, new[] { RowOf(Lines(f), "product_name", "pear") }, "product_name", "actual_qty");
                    Key(grid, Keys.Control | Keys.Insert);
                    lines = Clipboard.GetText();
                    // Escape on the line grid should close the form, which is why this step calls
                    // no f.Close of its own.
                    Key(grid, Keys.Escape);
                }, Loaded));
            Assert.Equal("SO-1\tACME\r\nSO-2\tBolt", orders);
            Assert.Equal("pear\t3", lines);
        }

        /// <summary>
        /// Clears any selection, then selects the cells of the given rows whose column is bound to
        /// one of the fields. Column order, not argument order, sets their place in a copy.
        /// </summary>
        static void Select(DataGridView grid, int[] rows, params string[] fields) {
            grid.ClearSelection();
            foreach (int r in rows) {
                foreach (DataGridViewColumn c in grid.Columns) {
                    if (fields.Contains(c.DataPropertyName)) grid.Rows[r].Cells[c.Index].Selected = true;
                }
            }
        }

        [Theory]
        [InlineData("apple", "0000001", true)]
        [InlineData("(apple", "0000001", false)]
        [InlineData("apple", "0000002", false)]
        public void J11_block_list_button_shows_only_for_the_company_keys(string name, string maintainer, bool visible) {
            // The cases are: a plain name with maintainer 0000001, which shows the button; a name
            // starting with a parenthesis, which hides it; and another maintainer, which hides it.
            Db.Exec("insert into ver_standard_keys (product_alias, business_name, ytgg, maintainer) values ('" + name + "', '" + name + "', '" + name + "', '" + maintainer + "')");
            // The starting value matches neither expected outcome, so an unset result fails the
            // assertion.
            BarItemVisibility shown = BarItemVisibility.OnlyInCustomizing;
            Ui.Run(() => FormPlugin.ShowModule("Sto_Order_Sent", null),
                Ui.On<PMain>(f => {
                    shown = Bar(f, "bbiWebSearch").Visibility;
                    f.Close();
                }, Loaded));
            Assert.Equal(visible ? BarItemVisibility.Always : BarItemVisibility.Never, shown);
        }

        [Fact]
        public void J11_block_list_copies_shows_the_memo_and_saves_it() {
            Db.Exec("insert into ver_standard_keys (product_alias, maintainer) values ('apple', '0000001')");
            // Two block-list rows have com_regno 0000001 and one has 0000002; only Ann and Bob
            // should be listed.
            Db.Exec("insert into tfblacklist (cust_id, com_regno, cust_code, cust_name, f_description) values "
                + "(7, '0000001', 'A1', 'Ann', 'late'), (8, '0000001', 'B1', 'Bob', 'unpaid'), (9, '0000002', 'C1', 'Cid', 'x')");
            List<string> listed = null;
            string copied = null, memo = null, focused = null, shownMemo = null;
            Ui.Run(() => FormPlugin.ShowModule("Sto_Order_Sent", null),
                Ui.On<PMain>(f => Bar(f, "bbiWebSearch").PerformClick(), Loaded),
                Ui.On<FBlackList>(b => {
                    GridView gv = Forms.Get<GridView>(b, "gvX");
                    listed = Column(gv, "CUST_NAME");
                    // Copying from the block list's own grid uses its own separators, as checked
                    // below.
                    Select(Inner(b, "grid"), new[] { 0, 1 }, "CUST_CODE", "CUST_NAME");
                    Key(Inner(b, "grid"), Keys.Control | Keys.C);
                    copied = Clipboard.GetText();
                    // Focuses Bob's row before Sbt_Query opens the editor, so the editor should
                    // load Bob's memo.
                    gv.FocusedRowHandle = 1;
                    Forms.Get<SimpleButton>(b, "Sbt_Query").PerformClick();
                }),
                Ui.On<FBlackList_Manage>(m => {
                    // This step runs once the manage form has finished loading. It reads the memo,
                    // replaces it and saves.
                    MemoEdit edit = Forms.Get<MemoEdit>(m, "MeEdt_Memo");
                    memo = edit.Text;
                    edit.Text = "paid now";
                    Forms.Get<SimpleButton>(m, "Sbt_Update").PerformClick();
                }, m => !m.isLoading),
                Ui.On<FBlackList>(b => {
                    GridView gv = Forms.Get<GridView>(b, "gvX");
                    // Back on the list, focus should stay on Bob and his row should show the saved
                    // memo, which is also checked in the table.
                    focused = Convert.ToString(gv.GetFocusedRowCellValue("CUST_NAME"));
                    shownMemo = Convert.ToString(gv.GetFocusedRowCellValue("F_DESCRIPTION"));
                    b.Close();
                }),
                Ui.On<PMain>(f => f.Close()));
            Assert.Equal(new[] { "Ann", "Bob" }, listed);
            Assert.Equal("A1,Ann\nB1,Bob", copied); // the list's own copy: comma between cells, \n between rows
            Assert.Equal("unpaid", memo);
            Assert.Equal("Bob", focused);
            Assert.Equal("paid now", shownMemo);
            Assert.Equal("paid now", Db.Scalar("select f_description from tfblacklist where cust_id = 8"));
        }

        [Fact]
        public void J11_read_only_user_cannot_save_the_memo() {
            Db.Exec("insert into ver_standard_keys (product_alias, maintainer) values ('apple', '0000001')");
            Db.Exec("insert into tfblacklist (cust_id, com_regno, cust_code, cust_name, f_description) values (7, '0000001', 'A1', 'Ann', 'late')");
            bool query = true, save = true;
            // With editable_modules empty, Sbt_Query and the editor's Sbt_Update should both be
            // disabled, while ts_mi_edit still opens the editor.
            WithSetting("editable_modules", "", () => Ui.Run(() => FormPlugin.ShowModule("Sto_Order_Sent", null),
                Ui.On<PMain>(f => Bar(f, "bbiWebSearch").PerformClick(), Loaded),
                Ui.On<FBlackList>(b => {
                    query = Forms.Get<SimpleButton>(b, "Sbt_Query").Enabled;
                    Forms.Get<ToolStripMenuItem>(b, "ts_mi_edit").PerformClick();
                }),
                Ui.On<FBlackList_Manage>(m => {
                    save = Forms.Get<SimpleButton>(m, "Sbt_Update").Enabled;
                    // Cancel closes the editor so the list step can follow.
                    Forms.Get<SimpleButton>(m, "Sbt_Cancel").PerformClick();
                }, m => !m.isLoading),
                Ui.On<FBlackList>(b => b.Close()),
                Ui.On<PMain>(f => f.Close())));
            Assert.False(query);
            Assert.False(save);
        }

        [Fact]
        public void J12_called_with_an_order_focuses_it_and_hands_back_changes() {
            // Called with order id 2, the list should show SO-A and SO-B but not the current
            // SO-NOW, with SO-B focused.
            Db.Exec("insert into sto_order (to_warehouse_id, id, ogr_order_no, create_at) values (1, 1, 'SO-A', '2020-01-01 11:00'), (1, 2, 'SO-B', '2020-01-01 10:00'), (1, 3, 'SO-NOW', getdate())");
            List<string> orders = null;
            string focused = null;
            bool manage = true;
            FormPlugin module = null;
            // The parameters are the order id, a null and false. With false the list form opens,
            // and bbiManage is expected to be disabled.
            Ui.Run(() => module = FormPlugin.ShowModule("Sto_Order_Sent", new object[] { 2, null, false }),
                Ui.On<PMain>(f => {
                    orders = Column(Orders(f), "ogr_order_no");
                    focused = Convert.ToString(Orders(f).GetFocusedDataRow()["ogr_order_no"]);
                    manage = Bar(f, "bbiManage").Enabled;
                    // Cancelling from the menu asks for a note in FNoteMoving; pressing OK should
                    // set the order's state to cancel.
                    Forms.Get<ToolStripMenuItem>(f, "tsmiCancel").PerformClick();
                }, Loaded),
                Ui.On<FNoteMoving>(n => {
                    n.tbNote.Text = "wrong address";
                    Forms.Get<SimpleButton>(n, "btnOK").PerformClick();
                }),
                Ui.On<PMain>(f => f.Close()));
            Assert.Equal(new[] { "SO-A", "SO-B" }, orders);
            Assert.Equal("SO-B", focused);
            Assert.False(manage);
            Assert.Equal("cancel", Db.Scalar("select state from sto_order where id = 2"));
            // After the change, resultList should hold -1 and true.
            Assert.Equal(new object[] { -1, true }, module.resultList);
        }

        [Theory]
        [InlineData(true, DialogResult.OK)]
        [InlineData(false, DialogResult.Cancel)]
        public void J12_only_init_creates_the_stock_move_and_closes(bool save, DialogResult result) {
            // Warehouse, user link, product and unit rows for the single apple line of order 2
            // that the stock-move form works on.
            Db.Exec("insert into tbl_warehouse (warehouse_id, full_id, warehouse_name) values (1, 'W1', 'Main')");
            Db.Exec("insert into tbl_user_warehouse (user_id, warehouse_id) values (1, 1)");
            Db.Exec("insert into products (product_id, product_group_id, product_barcode, product_name, warehouse_id, quantity) values (10, 1, '111', 'apple', 1, 50)");
            Db.Exec("insert into product_units (product_id, unit_id, unit_name, factor) values (10, 1, 'pc', 1)");
            Db.Exec("insert into sto_order (id, ogr_order_no, partner_id, to_warehouse_id, create_at) values (1, 'SO-1', 5, 1, '2020-01-01'), (2, 'SO-2', 5, 1, '2020-01-01')");
            Db.Exec("insert into sto_detail (ogr_order_id_sto, full_id_seller, bill_no, product_barcode, product_name, actual_qty_sto, fin_amt) values (2, 'S1', 'B1', '111', 'apple', 4, 40)");
            FormPlugin module = null;
            // With true as the third parameter, FCreateStoMove is the only form stepped through;
            // no list step is needed.
            Ui.Run(() => module = FormPlugin.ShowModule("Sto_Order_Sent", new object[] { 2, null, true }),
                Ui.On<FCreateStoMove>(m => {
                    // The step waits until both the shell's loading form and the form's own
                    // loading are done.
                    if (save) Forms.Get<SimpleButton>(m, "btnSave").PerformClick(); else Forms.Get<SimpleButton>(m, "btnCancel").PerformClick();
                }, m => FormPlugin.fLoadingForm == null && !m.isLoading));
            // Saving gives OK, a result of {2, true} and 4 applied on the line. Cancelling gives
            // Cancel, {2, false} and 0.
            Assert.Equal(result, module.DialogResult);
            Assert.Equal(new object[] { 2, save }, module.resultList);
            Assert.Equal(save ? 4m : 0m, Convert.ToDecimal(Db.Scalar("select stodtl_applied_qty from sto_detail")));
        }
    }
}
