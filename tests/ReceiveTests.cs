/*
 * These tests open the Sto_Order_Sent module the way the shell does and drive each window it shows
 * through a Ui.Run step list. They then check the message texts that were collected and the rows
 * the module wrote. The constructor reseeds the shared database before every test. Order and Line
 * add the delivery order under test. The small step builders wait for PMain or the stock-move
 * window to be ready before they click anything. Reads go through the same connection the module
 * writes on, so the asserts see its saved rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PluginForms;
using PluginInterface;
using Xunit;

namespace Sto_Order_Sent.Tests {
    // J3-J6: receive, stock move only, the stock-move window and cancel, all started from PMain as the shell opens it.
    [Collection("shell")]
    public class ReceiveTests {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from truncated tables
        /// plus this seed: warehouse 1 linked to user 1, sellers 5 and 6, and two products.
        /// </summary>
        public ReceiveTests() {
            Db.Reset();
            Db.Exec("insert into tbl_warehouse (warehouse_id, full_id, warehouse_name) values (1, 'WH1', 'main')");
            Db.Exec("insert into tbl_user_warehouse (user_id, warehouse_id) values (1, 1)");
            Db.Exec("insert into clients (client_id, name) values (5, 'Seller A'), (6, 'Seller B')");
            Db.Exec("insert into product_groups (product_group_id, product_group_name) values (11, 'fruit'), (12, 'pears')");
            // Apple has stock 50 in group 11 and pear has stock 8 in group 12. The J5 stock
            // figures are worked from these two quantities.
            Db.Exec("insert into products (product_id, product_group_id, product_barcode, product_name, warehouse_id, quantity) values (11, 11, '111', 'apple', 1, 50), (12, 12, '222', 'pear', 1, 8)");
            Db.Exec("insert into product_units (product_id, unit_id, unit_name, factor) values (11, 1, 'pc', 1), (12, 1, 'pc', 1)");
        }

        // Order 1 (SO-1, amount 100) with one line of 10 apples on seller bill B1.
        static void Order(string partner = "5", string received = "null", string state = "sent", string orderState = "sent") {
            // partner and received are spliced in as raw SQL, so "null" stores NULL; state and
            // orderState are quoted. The order amount is fixed at 100, so a received_amt of 90 is
            // exactly 90%.
            Db.Exec("insert into sto_order (id, ogr_order_no, create_at, partner_id, partner_name, to_warehouse_id, order_amt, received_amt, state, order_state)"
                + " values (1, 'SO-1', getdate(), " + partner + ", 'Seller A', 1, 100, " + received + ", '" + state + "', '" + orderState + "')");
            Line("S1", "B1");
        }

        /// <summary>
        /// Adds a detail line to order 1 for the given seller and bill, always 10 apples worth 100.
        /// Calling it again with another seller gives a two-seller order.
        /// </summary>
        static void Line(string seller, string bill) {
            Db.Exec("insert into sto_detail (ogr_order_id_sto, full_id_seller, bill_no, seller_name, product_name, product_barcode, actual_qty_sto, fin_amt)"
                + " values (1, '" + seller + "', '" + bill + "', '" + seller + "', 'apple', '111', 10, 100)");
        }

        static bool Loaded(PMain f) {
            // A step on PMain passes this as its ready check. It waits until PMain's start_count
            // field has reached 5 and the shell's loading form is gone.
            return Forms.Get<int>(f, "start_count") >= 5 && FormPlugin.fLoadingForm == null;
        }

        static void Open(params Step[] steps) {
            // No module arguments are passed, so the module opens on its list window PMain.
            Ui.Run(() => FormPlugin.ShowModule("Sto_Order_Sent", null), steps);
        }

        static Step Bar(string item) {
            // Clicks a bar button on PMain, found by its designer field name, once PMain is
            // loaded.
            return Ui.On<PMain>(f => Forms.Get<BarButtonItem>(f, item).PerformClick(), Loaded);
        }

        static Step Menu(string item) {
            return Ui.On<PMain>(f => Forms.Get<ToolStripMenuItem>(f, item).PerformClick(), Loaded);
        }

        static Step Move(Action<FCreateStoMove, GridView> act) {
            // Waits until the stock-move window's grid has a data source, then hands the form and
            // its gridView1 to act.
            return Ui.On<FCreateStoMove>(f => act(f, Forms.Get<GridView>(f, "gridView1")), f => Forms.Get<GridControl>(f, "gridControl1").DataSource != null);
        }

        static Step Save() {
            return Move((f, v) => Click(f, "btnSave"));
        }

        static Step Close(Action<PMain> look = null) {
            // look runs before the close, so a test can read PMain's list while it is still open.
            return Ui.On<PMain>(f => { if (look != null) look(f); f.Close(); });
        }

        static void Click(Form f, string button) {
            Forms.Get<Button>(f, button).PerformClick();
        }

        static string ListState(PMain f) {
            // Each test has a single order, so row 0 of PMain's list is that order.
            return Forms.Get<GridView>(f, "myGridView1").GetRowCellValue(0, "order_state").ToString();
        }

        static object Cell(GridView v, string field) {
            // An empty cell comes back as DBNull.Value, which the J5 asserts compare against.
            object value = v.GetRowCellValue(0, field);
            return value is decimal ? (object)(decimal)value : value;
        }

        static object Sql(string sql) {
            object value = Db.Scalar(sql);
            // Decimals are normalised with Convert.ToDecimal and other values are returned as they
            // are. This is why int columns such as partner_id are compared with int literals.
            return value is decimal ? Convert.ToDecimal(value) : value;
        }

        // ---- J3 receive ----

        [Fact]
        public void J3_receive_moves_the_stock_and_marks_the_order_received() {
            Order();
            string shown = null;
            // received_amt is NULL here, so the order counts as under 90% received. The one
            // question appears, and answering Yes completes the receive.
            Open(Bar("bbiReceive"),
                Save(),
                Ui.Message(DialogResult.Yes),
                Close(f => shown = ListState(f)));
            Assert.Equal("已接收金额不足送货金额的90%，是否仍然完成接收？", Ui.Messages.Single());
            Assert.Equal("received", shown);
            // The applied quantity equals the 10 apples of the single detail line.
            Assert.Equal(10m, Sql("select stodtl_applied_qty from sto_detail"));
            Assert.Equal(10m, Sql("select move_qty from sto_move_line where product_id = 11"));
            // The first stock move saved after the reset is numbered SM1.
            Assert.Equal("SM1", Sql("select sto_move_no from sto_order"));
        }

        /// <summary>
        /// Three cases are refused before any window opens: an order already received, a cancelled
        /// order, and an order whose detail lines were deleted.
        /// </summary>
        [Theory]
        [InlineData("sent", "received", true, "SO-1：该送货单已接收，无需再次接收。")]
        [InlineData("cancel", "cancel", true, "SO-1：该送货单当前状态不能接收。")]
        [InlineData("sent", "sent", false, "SO-1：该送货单没有待接收的单据。")]
        public void J3_receive_refuses_an_order_it_cannot_receive(string state, string orderState, bool lines, string message) {
            Order(state: state, orderState: orderState);
            if (!lines) Db.Exec("delete from sto_detail");
            Open(Menu("tsmiReceive"), Ui.Message(), Close());
            Assert.Equal(message, Ui.Messages.Single());
            // A refusal creates no stock move.
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from sto_move")));
        }

        [Fact]
        public void J3_order_without_partner_asks_for_one_and_saves_it() {
            Order(partner: "null");
            // The first btSave has no partner chosen and gets the FormPlugin.NullString message.
            // The dialog stays open for a second try.
            Open(Bar("bbiReceive"),
                Ui.On<FChoosePartnerAsSeller>(f => Click(f, "btSave")),
                Ui.Message(),
                Ui.On<FChoosePartnerAsSeller>(f => {
                    // Picks client 6 in the partner editor.
                    Forms.Get<_btnEdit>(f, "btnEdit").Choose(6);
                    Click(f, "btSave");
                }),
                Save(),
                Ui.Message(DialogResult.Yes),
                Close());
            Assert.Equal(FormPlugin.NullString, Ui.Messages[0]);
            // The chosen partner is written to the order and also used as the client of the new
            // stock move.
            Assert.Equal(6, Sql("select partner_id from sto_order"));
            Assert.Equal(6, Sql("select client_id from sto_move"));
        }

        // Clicks a cell of the seller list as the mouse would.
        static void ClickRow(FChoosePosMoveSeller f, int row) {
            // gcSupplies holds a DataGridView, and its column 1 cell of the given row is clicked
            // at its centre.
            DataGridView grid = f.gcSupplies.Controls.OfType<DataGridView>().Single();
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(1, row, false);
            // OnMouseClick is protected on Control, so it is invoked through reflection to raise
            // the same handlers a real left click would.
            MethodInfo click = typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
            click.Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
        }

        static string Ticks(FChoosePosMoveSeller f) {
            GridView v = f.gvSupplies;
            // Shows each row's check_sel as "x" or "-" joined by commas; with two rows and the
            // first ticked this gives "x,-".
            return string.Join(",", Enumerable.Range(0, v.RowCount).Select(i => Convert.ToBoolean(v.GetRowCellValue(i, "check_sel")) ? "x" : "-"));
        }

        [Fact]
        public void J3_several_sellers_one_is_ticked_and_only_its_bill_moved() {
            // A second seller S2 on bill B2 makes the receive ask which seller to move.
            Order();
            Line("S2", "B2");
            List<string> ticks = new List<string>();
            string bill = null;
            Open(Bar("bbiReceive"),
                Ui.On<FChoosePosMoveSeller>(f => Click(f, "btSave")),
                Ui.Message(),
                Ui.On<FChoosePosMoveSeller>(f => {
                    // Trace for 177: clicking row 0 gives "x,-". Clicking row 1 gives "-,x", so
                    // only one row stays ticked. Setting row 0 in code gives "x,-". Clicking
                    // ticked row 0 unticks it: "-,-". Setting row 1 gives "-,x".
                    ClickRow(f, 0);
                    ticks.Add(Ticks(f));
                    ClickRow(f, 1);
                    ticks.Add(Ticks(f));
                    f.gvSupplies.SetRowCellValue(0, "check_sel", true);
                    ticks.Add(Ticks(f));
                    ClickRow(f, 0);
                    ticks.Add(Ticks(f));
                    f.gvSupplies.SetRowCellValue(1, "check_sel", true);
                    ticks.Add(Ticks(f));
                    Click(f, "btSave");
                }),
                Move((f, v) => {
                    // With only S2 ticked, the stock-move window is filled from that seller's
                    // bill, B2.
                    bill = f.tbBillNo.Text;
                    Click(f, "btnSave");
                }),
                Ui.Message(),
                Close());
            Assert.Equal(new[] { "x,-", "-,x", "x,-", "-,-", "-,x" }, ticks);
            Assert.Equal("B2", bill);
            // The first message comes from saving with nothing ticked. The second follows the
            // stock-move save.
            Assert.Equal(new[] { FormPlugin.NullString, "调拨单已保存。该送货单还有其他卖方的单据未生成调拨单，请继续接收。" }, Ui.Messages);
            Assert.Equal("S2", Sql("select full_id_seller from sto_move"));
            // S1's bill still has no move, so the order stays sent.
            Assert.Equal("sent", Sql("select order_state from sto_order"));
        }

        /// <summary>
        /// This is the 90% boundary on an amount of 100. 89.99 asks, and the answer No leaves the
        /// order sent. Exactly 90 asks nothing and marks it received.
        /// </summary>
        [Theory]
        [InlineData("89.99", DialogResult.No, "sent")]
        [InlineData("90", DialogResult.None, "received")]
        public void J3_under_90_percent_received_asks_before_marking_received(string received, DialogResult answer, string orderState) {
            Order(received: received);
            List<Step> steps = new List<Step> { Bar("bbiReceive"), Save() };
            // None stands for "no question expected", so no message step is added then. A step
            // whose window never appears fails Ui.Run.
            if (answer != DialogResult.None) steps.Add(Ui.Message(answer));
            steps.Add(Close());
            Open(steps.ToArray());
            Assert.Equal(answer == DialogResult.None ? 0 : 1, Ui.Messages.Count);
            Assert.Equal(orderState, Sql("select order_state from sto_order"));
            // One stock move is saved whatever the answer.
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from sto_move")));
        }

        // ---- J4 stock move only ----

        [Fact]
        public void J4_create_stock_move_only_keeps_the_order_waiting() {
            Order();
            string shown = null;
            // The stock-move-only menu item saves the move without any message.
            Open(Menu("tsmiCreateStoMove"), Save(), Close(f => shown = ListState(f)));
            Assert.Empty(Ui.Messages);
            Assert.Equal("sent", shown);
            Assert.Equal(10m, Sql("select stodtl_applied_qty from sto_detail"));
        }

        // ---- J5 the stock-move window ----

        [Fact]
        public void J5_lines_show_stock_figures_recalculated_on_product_unit_factor_and_qty() {
            Order();
            // quantity is the product's stock. Across every expected row, factor_qty_remain =
            // factor_qty − 10 and factor_per_remain = factor_qty_remain / factor_qty × 100.
            string[] fields = { "product_group_id", "_product_id", "quantity", "factor", "qty", "factor_qty", "factor_qty_remain", "factor_per_remain" };
            List<object[]> seen = new List<object[]>();
            Open(Menu("tsmiCreateStoMove"),
                Move((f, v) => {
                    Func<object[]> line = () => fields.Select(x => Cell(v, x)).ToArray();
                    seen.Add(line());
                    v.SetRowCellValue(0, "product_group_id", 12);
                    seen.Add(line());
                    v.SetRowCellValue(0, "factor", 2m);
                    seen.Add(line());
                    v.SetRowCellValue(0, "qty", 4m);
                    seen.Add(line());
                    v.SetRowCellValue(0, "_product_id", 11);
                    seen.Add(line());
                    Click(f, "btnCancel");
                }),
                Close());
            // Apple 50×1 gives 50, remain 50−10 = 40, percent 40/50 = 80.
            Assert.Equal(new object[] { 11, 11, 50m, 1m, 10m, 50m, 40m, 80m }, seen[0]);
            // Pear 8×1 gives 8, remain 8−10 = −2, percent −2/8 = −25.
            Assert.Equal(new object[] { 12, 12, 8m, 1m, 10m, 8m, -2m, -25m }, seen[1]);
            // Factor 2 turns the 10 pieces into qty 5. factor_qty becomes 8×2 = 16, remain 6,
            // percent 37.5.
            Assert.Equal(new object[] { 12, 12, 8m, 2m, 5m, 16m, 6m, 37.5m }, seen[2]);
            // Setting qty 4 moves factor to 2.5, so 4×2.5 still makes 10. factor_qty stays 16.
            Assert.Equal(new object[] { 12, 12, 8m, 2.5m, 4m, 16m, 6m, 37.5m }, seen[3]);
            // Back on apple, factor_qty is 50×2.5 = 125, remain 115, percent 115/125 = 92.
            Assert.Equal(new object[] { 11, 11, 50m, 2.5m, 4m, 125m, 115m, 92m }, seen[4]);
            // Cancel leaves no stock move behind.
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from sto_move")));
        }

        [Fact]
        public void J5_line_without_barcode_match_takes_the_group_of_its_product() {
            // the line's barcode finds no product; apple was moved once under group 1, before it joined group 11
            Order();
            // With the barcode cleared, the line cannot be matched to a product by barcode.
            Db.Exec("update sto_detail set product_barcode = null");
            Db.Exec("insert into sto_move (id, ogr_order_id_sto) values (1, 1)");
            // The earlier move line records product 11 under group 1, with move quantity 0.
            Db.Exec("insert into sto_move_line (sto_move_id, ogr_detail_id, product_id, product_group_id, move_qty) select 1, ogr_detail_id, 11, 1, 0 from sto_detail");
            object[] line = null;
            Open(Menu("tsmiCreateStoMove"),
                Move((f, v) => {
                    line = new[] { "product_group_id", "_product_id" }.Select(x => Cell(v, x)).ToArray();
                    Click(f, "btnCancel");
                }),
                Close());
            // The group is 11, product 11's own group, not the 1 stored on the earlier move line.
            Assert.Equal(new object[] { 11, 11 }, line);
        }

        /// <summary>
        /// All three lookups' Delete buttons behave alike.
        /// </summary>
        [Theory]
        [InlineData("lookUpEdit1")]
        [InlineData("lookUpEdit2")]
        [InlineData("rlEditProduct")]
        public void J5_delete_button_clears_the_line_and_save_refuses_it(string lookup) {
            Order();
            object[] line = null;
            Open(Menu("tsmiCreateStoMove"),
                Move((f, v) => {
                    RepositoryItemButtonEdit item = Forms.Get<RepositoryItemButtonEdit>(f, lookup);
                    // Raises the click of the item's single Delete-kind button against the grid
                    // view, as if pressed in the cell.
                    item.RaiseButtonClick(v, item.Buttons.Cast<EditorButton>().Single(b => b.Kind == ButtonPredefines.Delete));
                    line = new[] { "product_group_id", "_product_id", "factor", "qty", "quantity", "factor_qty", "factor_qty_remain", "factor_per_remain" }.Select(x => Cell(v, x)).ToArray();
                    Click(f, "btnSave");
                }),
                Ui.Message(),
                Move((f, v) => Click(f, "btnCancel")),
                Close());
            // Group, product and every stock figure are cleared. Factor 1 and qty 10 are kept.
            Assert.Equal(new object[] { DBNull.Value, DBNull.Value, 1m, 10m, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value }, line);
            Assert.Equal("Chọn nhóm mặt hàng(hoặc mã hàng)", Ui.Messages.Single());
            // Save refuses the cleared line with the one message, and the window stays open until
            // it is cancelled.
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from sto_move")));
        }

        [Fact]
        public void J5_save_refuses_a_line_without_move_quantity() {
            Order();
            Open(Menu("tsmiCreateStoMove"),
                Move((f, v) => {
                    // The move quantity is cleared on the data row itself, not through the grid
                    // cell.
                    v.GetDataRow(0)["_move_qty"] = DBNull.Value;
                    Click(f, "btnSave");
                }),
                Ui.Message(),
                Move((f, v) => Click(f, "btnCancel")),
                Close());
            // The refusal is a single message, and no move is saved.
            Assert.Equal("\n~ Số lượng chuyển nhỏ hơn Số lượng còn lại ở đơn đặt hàng!", Ui.Messages.Single());
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from sto_move")));
        }

        [Fact]
        public void J5_glyph_button_creates_a_product_and_selects_it() {
            Order();
            object[] line = null;
            Open(Menu("tsmiCreateStoMove"),
                Move((f, v) => {
                    RepositoryItemButtonEdit item = Forms.Get<RepositoryItemButtonEdit>(f, "rlEditProduct");
                    // The Glyph-kind button of the product lookup opens FCreateProduct.
                    item.RaiseButtonClick(v, item.Buttons.Cast<EditorButton>().Single(b => b.Kind == ButtonPredefines.Glyph));
                }),
                Ui.On<FCreateProduct>(p => {
                    p.tbName.Text = "plum";
                    p.tbGroupNum.Text = "13";
                    Click(p, "btnOK");
                }),
                Move((f, v) => {
                    line = new[] { "product_group_id", "_product_id", "quantity", "factor_qty" }.Select(x => Cell(v, x)).ToArray();
                    Click(f, "btnSave");
                }),
                Close());
            // The new product 13 becomes the line's group and product, with stock 0 and so
            // factor_qty 0.
            Assert.Equal(new object[] { 13, 13, 0m, 0m }, line);
            Assert.Equal("plum", Sql("select product_name from products where product_id = 13"));
            // The saved move line points at the new product.
            Assert.Equal(13, Sql("select product_id from sto_move_line"));
        }

        [Theory]
        [InlineData(DialogResult.Yes, 1, DialogResult.OK)]
        [InlineData(DialogResult.No, 0, DialogResult.Cancel)]
        public void J5_read_only_user_is_offered_the_order_edit_status_instead(DialogResult answer, int status, DialogResult result) {
            Order();
            // The setting is restored in finally, because the shell and its settings are shared by
            // every test in the collection.
            string editable = ShellSettings.Current["editable_modules"];
            FormPlugin module = null;
            try {
                // An empty editable_modules list makes the module read-only for this user, so it
                // offers the order edit status.
                ShellSettings.Current["editable_modules"] = "";
                Ui.Run(() => module = FormPlugin.ShowModule("Sto_Order_Sent", new object[] { 1, null, true }), Ui.Message(answer));
            } finally {
                ShellSettings.Current["editable_modules"] = editable;
            }
            // Yes sets edit_status to 1 and gives DialogResult.OK. No leaves 0 and gives Cancel.
            // Neither opens a stock move.
            Assert.Equal(status, Sql("select edit_status from sto_order"));
            Assert.Equal(result, module.DialogResult);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from sto_move")));
        }

        // ---- J6 cancel ----

        [Fact]
        public void J6_cancel_asks_the_reason_and_cancels_the_order() {
            Order();
            string title = null, shown = null;
            // The first OK has an empty note and gets the FormPlugin.NullString message. The
            // reason dialog then reopens.
            Open(Menu("tsmiCancel"),
                Ui.On<FNoteMoving>(n => {
                    title = n.lbTitle.Text;
                    Forms.Get<SimpleButton>(n, "btnOK").PerformClick();
                }),
                Ui.Message(),
                Ui.On<FNoteMoving>(n => {
                    n.tbNote.Text = "wrong goods";
                    Forms.Get<SimpleButton>(n, "btnOK").PerformClick();
                }),
                Close(f => shown = Forms.Get<GridView>(f, "myGridView1").GetRowCellValue(0, "state").ToString()));
            Assert.Equal("请输入作废原因：", title);
            Assert.Equal(FormPlugin.NullString, Ui.Messages.Single());
            // PMain's list shows the state cancel, and the reason is saved as cancel_note.
            Assert.Equal("cancel", shown);
            Assert.Equal("wrong goods", Sql("select cancel_note from sto_order"));
        }

        [Fact]
        public void J6_cancel_shows_the_database_refusal_when_the_order_was_closed_meanwhile() {
            Order();
            Open(Ui.On<PMain>(f => {
                    // The state is changed only after PMain has loaded. The window's own check
                    // still sees the order as cancellable and asks for a reason, so the refusal
                    // comes from the database.
                    Db.Exec("update sto_order set state = 'finish'");
                    Forms.Get<ToolStripMenuItem>(f, "tsmiCancel").PerformClick();
                }, Loaded),
                Ui.On<FNoteMoving>(n => {
                    n.tbNote.Text = "late";
                    Forms.Get<SimpleButton>(n, "btnOK").PerformClick();
                }),
                Ui.Message(),
                Close());
            // Contains is used because the refusal text is only part of the shown message.
            Assert.Contains("该送货单已作废或已完成，不能作废。", Ui.Messages.Single());
            Assert.Equal(DBNull.Value, Db.Scalar("select cancel_note from sto_order"));
        }

        /// <summary>
        /// Cancelled and finished orders are refused before the reason dialog opens, so no
        /// FNoteMoving step is given and cancel_note stays NULL.
        /// </summary>
        [Theory]
        [InlineData("cancel", "该送货单已作废，不能重复作废。")]
        [InlineData("finish", "该送货单已完成，不能作废。")]
        public void J6_cancel_refuses_cancelled_and_finished_orders(string state, string message) {
            Order(state: state);
            Open(Menu("tsmiCancel"), Ui.Message(), Close());
            Assert.Equal(message, Ui.Messages.Single());
            Assert.Equal(DBNull.Value, Db.Scalar("select cancel_note from sto_order"));
        }
    }
}
