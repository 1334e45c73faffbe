/*
 * Drives the order detail window of the Sto_Order_Sent module through its controls, then checks
 * the screen and the database. Every test starts from the constructor's seed: one order SO-1 with
 * two bill lines worth 300, one sale of 120, one stock move and one payment. A test hands Ui.Run a
 * start action and a list of steps. Each step names a window type, an action and, for most, a
 * readiness check, so steps are listed in the order the windows appear. Message texts are read
 * back from Ui.Messages, and stored figures through Db queries after the run.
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
    // J7, J13-J23: the order detail window (Manage) as PMain or ShowModule opens it, and the rules it rests on.
    [Collection("shell")]
    public class ManageTests {
        /// <summary>
        /// xUnit builds a new instance for every test, so Db.Reset and these inserts run before
        /// each one and no test sees another's rows.
        /// </summary>
        public ManageTests() {
            Db.Reset();
            Db.Exec("insert into clients (client_id, name, regno) values (1, 'Buyer', 'R1'), (2, 'Seller A', 'R2'), (3, 'Seller B', 'R3')");
            Db.Exec("insert into tbl_warehouse (warehouse_id, full_id, warehouse_name) values (1, 'WH1', 'Main')");
            Db.Exec("insert into tbl_user_warehouse (user_id, warehouse_id) values (1, 1)");
            Db.Exec("insert into product_groups (product_group_id, product_group_name) values (11, 'fruit')");
            Db.Exec("insert into products (product_id, product_group_id, product_barcode, product_name, warehouse_id, quantity) values (11, 11, '111', 'apple', 1, 50), (12, 11, '222', 'pear', 1, 50)");
            Db.Exec("insert into product_units (product_id, unit_id, unit_name, factor) values (11, 1, 'pc', 1), (12, 1, 'pc', 1)");
            // Order SO-1 of buyer 1 from seller 2: bill FS1 (apple 10 x 10, pear 20 x 10), 120 of it sold (FB1), one stock move, one payment.
            Db.Exec("insert into sto_order (id, ogr_order_no, create_at, to_warehouse_id, client_id, partner_id, seller_id, partner_name, partner_regno, partner_address, deliver_to, order_amt, received_amt)"
                + " values (1, 'SO-1', getdate(), 1, 1, 2, 2, 'Seller A', 'R2', 'Street 9', 'Road 1', 300, 0)");
            // Bill FS1 has two lines: apple, 10 pieces for 100, and pear, 20 pieces for 200. These
            // 30 pieces come back as sum(move_qty) = 30 in the receive tests.
            Db.Exec("insert into sto_detail (ogr_order_id_sto, full_id_seller, bill_no, bill_date, product_name, product_barcode, ogrdtl_qty_per_unit, actual_qty_sto, amt_wtax, fin_amt, sortby)"
                + " values (1, 'FS1', 'B1', getdate(), 'apple', '111', 10, 10, 100, 100, 1), (1, 'FS1', 'B1', getdate(), 'pear', '222', 20, 20, 200, 200, 2)");
            // Sale FB1 is tied to bill FS1 through full_id_seller. Tests that change that link to
            // FSX turn it into a sale without a seller bill.
            Db.Exec("insert into sto_pos_move (full_id, pos_no, pos_date, ogr_order_id_sto, full_id_seller, sales_qty, sales_amt) values ('FB1', 'P1', getdate(), 1, 'FS1', 12, 120)");
            // This one stock move is why CancelReceive is enabled in the seed. J13 and J19 delete
            // it and expect the button to be off.
            Db.Exec("insert into sto_move (ogr_order_id_sto, client_id, to_warehouse_id, move_date) values (1, 2, 1, getdate())");
            Db.Exec("insert into sto_order_payment (ogr_order_id_sto, trans_date, pay_amt, client_id) values (1, getdate(), 50, 1)");
        }

        /// <summary>
        /// PMain counts as ready once its start_count field has reached 5 and no loading form is
        /// shown.
        /// </summary>
        static bool Loaded(PMain f) {
            return Forms.Get<int>(f, "start_count") >= 5 && FormPlugin.fLoadingForm == null;
        }

        /// <summary>
        /// Manage steps wait until isLoading is false and no loading form is shown, so an action
        /// never meets half-filled grids.
        /// </summary>
        static Step Detail(Action<Manage> act) {
            return Ui.On<Manage>(act, m => !m.isLoading && FormPlugin.fLoadingForm == null);
        }

        // PMain as the shell opens it, the detail of its focused order opened with `open`, then the steps.
        static void FromList(Action<PMain> open, params Step[] steps) {
            // The first step opens the detail from PMain. The last one closes PMain once it is
            // ready again, which ends the run. PMain steps in between, as in J14, act on the list
            // after the detail has closed.
            List<Step> all = new List<Step> { Ui.On<PMain>(open, Loaded) };
            all.AddRange(steps);
            all.Add(Ui.On<PMain>(f => f.Close(), Loaded));
            Ui.Run(() => FormPlugin.ShowModule("Sto_Order_Sent", null), all.ToArray());
        }

        static void FromList(params Step[] steps) {
            FromList(f => Forms.Get<BarButtonItem>(f, "bbiViewOrderDetail").PerformClick(), steps);
        }

        // Manage opened by another module with {order_id}.
        static FormPlugin Module(params Step[] steps) {
            // result is assigned inside the start action, so it holds the FormPlugin that
            // ShowModule returns. Tests read its resultList and DialogResult after the run.
            FormPlugin result = null;
            Ui.Run(() => result = FormPlugin.ShowModule("Manage", new object[] { 1 }), steps);
            return result;
        }

        // Clicks a button of Manage, on its tab page when it sits on one. The designer hides pnlButtons (Visible = false),
        // so its buttons (btnOK, btnSend, btnReturn, btnCancelReceive, btnReceiveLine2) get the Click a press raises.
        static void Click(Manage m, string name) {
            SimpleButton b = Forms.Get<SimpleButton>(m, name);
            // The tab page is looked for on the button's parent and grandparent, because a button
            // may sit in a panel inside the page.
            XtraTabPage page = b.Parent as XtraTabPage ?? b.Parent.Parent as XtraTabPage;
            if (page != null) Forms.Get<XtraTabControl>(m, "tabMain").SelectedTabPage = page;
            // PerformClick is used for every button outside pnlButtons. A hidden one gets OnClick
            // called directly, and only when enabled, so a disabled button still does nothing, as
            // it would for a user.
            if (b.Parent != Forms.Get<Control>(m, "pnlButtons")) b.PerformClick();
            else if (b.Enabled) Forms.Call(b, "OnClick", EventArgs.Empty);
        }

        static Step Clicked(string name) {
            return Detail(m => Click(m, name));
        }

        static Step Note(string text) {
            // Fills the reason dialog and presses its OK. With an empty text the dialog shows a
            // message and stays open, which J20 relies on.
            return Ui.On<FNoteMoving>(n => { n.tbNote.Text = text; Forms.Get<SimpleButton>(n, "btnOK").PerformClick(); });
        }

        static Step SaveStockMove() {
            // Save is pressed only once FCreateStoMove has bound its grid, so the stock move is
            // saved with its lines.
            return Ui.On<FCreateStoMove>(f => Forms.Get<Button>(f, "btnSave").PerformClick(), f => Forms.Get<GridControl>(f, "gridControl1").DataSource != null);
        }

        static Step Close() {
            return Detail(m => m.Close());
        }

        static decimal Value(Manage m, string name) {
            return Forms.Get<CalcEdit>(m, name).Value;
        }

        static object Sql(string sql) {
            // Assert.Equal compares these objects with Equals, so an expected value must have the
            // exact type the query yields. An int column needs 3, a decimal sum needs 30m, and
            // count(*) goes through Convert.ToInt64 first.
            object v = Db.Scalar(sql);
            return v is decimal ? (object)Convert.ToDecimal(v.ToString()) : v;
        }

        static DataGridView Inner(Form f, string grid) {
            // The GridControl holds a DataGridView in its Grid member. Tests raise mouse and key
            // events on that grid to reach real cells.
            return Forms.Get<DataGridView>(Forms.Get<GridControl>(f, grid), "Grid");
        }

        static void DoubleClickFirstRow(DataGridView g) {
            Rectangle r = g.GetCellDisplayRectangle(0, 0, false);
            // Raises a left double click three pixels inside the first cell of the first row,
            // through OnMouseDoubleClick.
            Forms.Call(g, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, r.X + 3, r.Y + 3, 0));
        }

        static void WithSetting(string key, string value, Action act) {
            string old = ShellSettings.Current[key];
            ShellSettings.Current[key] = value;
            try {
                act();
            } finally {
                // The old value is put back in finally, or the key is removed if it was absent, so
                // a setting never leaks into later tests of the shell collection.
                if (old == null) ShellSettings.Current.Remove(key); else ShellSettings.Current[key] = old;
            }
        }

        /// <summary>
        /// The order of this array fixes the order of names in Enabled's result, and so the
        /// expected strings such as "OK Send Receive ReceiveLine Return CancelReceive".
        /// </summary>
        static readonly string[] Buttons = { "btnOK", "btnSend", "btnReceive", "btnReceiveLine", "btnReturn", "btnCancelReceive" };

        // The buttons the user can press, without "btn"; the twin buttons (…2) must agree.
        static string Enabled(Manage m) {
            // Each of these three has a twin with the suffix 2. If the two disagree, the test
            // fails here.
            foreach (string twin in new[] { "btnReceiveLine", "btnReturn", "btnCancelReceive" })
                Assert.Equal(Forms.Get<SimpleButton>(m, twin).Enabled, Forms.Get<SimpleButton>(m, twin + "2").Enabled);
            // With only OK and Return enabled this gives "OK Return". With none enabled it gives
            // an empty string.
            return string.Join(" ", Buttons.Where(b => Forms.Get<SimpleButton>(m, b).Enabled).Select(b => b.Substring(3)));
        }

        // ---- J7 open the detail ----

        [Theory]
        [InlineData("bbiViewOrderDetail")]
        [InlineData("tsmiViewOrderDetail")]
        [InlineData("double click")]
        public void J7_view_detail_opens_the_focused_order(string how) {
            // The database must reject this insert, so the list still holds only SO-1 and every
            // way of opening the detail reaches that order.
            Assert.ThrowsAny<Exception>(() => Db.Exec("insert into sto_order (id, ogr_order_no) values (3, 'DO-3')"));
            // The order is cancelled first, so the detail must still open for a cancelled order.
            Db.Exec("update sto_order set state = 'cancel', order_state = 'cancel' where id = 1");
            string code = null;
            int lines = -1;
            FromList(f => {
                if (how == "bbiViewOrderDetail") Forms.Get<BarButtonItem>(f, how).PerformClick();
                else if (how == "tsmiViewOrderDetail") Forms.Get<ToolStripMenuItem>(f, how).PerformClick();
                else DoubleClickFirstRow(Inner(f, "gridControl1"));
            }, Detail(m => {
                code = Forms.Get<TextEdit>(m, "txbOrderCode").Text;
                lines = Forms.Get<GridView>(m, "gvMovingLine").RowCount;
                m.Close();
            }));
            Assert.Equal("SO-1", code);
            Assert.Equal(2, lines);
        }

        // ---- J13 load ----

        [Fact]
        public void J13_module_call_loads_the_order_with_its_figures_and_returns_resultList() {
            Dictionary<string, object> seen = new Dictionary<string, object>();
            FormPlugin result = Module(Detail(m => {
                seen["code"] = Forms.Get<TextEdit>(m, "txbOrderCode").Text;
                seen["seller"] = Forms.Get<_btnEdit>(m, "baraa_birjuulegch_dialog").Text;
                seen["to"] = Forms.Get<MemoEdit>(m, "mmoTo").Text;
                seen["partner"] = Forms.Get<TextEdit>(m, "txbOrderVATAmt").Text + "|" + Forms.Get<MemoEdit>(m, "memoDifference").Text;
                seen["date"] = Convert.ToDateTime(Forms.Get<DateEdit>(m, "txbDate").EditValue).Date;
                seen["figures"] = string.Join(" ", new[] { "spnMinusCost", "spnCost", "spnSpentAmt", "spnBalance" }.Select(n => Value(m, n).ToString("0")));
                seen["rows"] = string.Join(" ", new[] { "gvMovingLine", "gvOrderLine", "gvMovings", "gvPayment" }.Select(n => Forms.Get<GridView>(m, n).RowCount));
                foreach (string n in new[] { "lblOrderInfo2", "lblPaymentInfo" }) {
                    LabelControl l = Forms.Get<LabelControl>(m, n);
                    // A label counts only if its height fits the measured text. A clipped label is
                    // recorded with its height instead, so the assert that follows fails and shows
                    // that height.
                    seen[n] = l.Height >= TextRenderer.MeasureText(l.Text, l.Font).Height ? l.Text : "too low to draw: " + l.Height;
                }
                seen["tip"] = Forms.Get<SimpleButton>(m, "btnReturn").ToolTip;
                seen["buttons"] = Enabled(m);
                m.Close();
            }));
            Assert.Equal("SO-1", seen["code"]);
            Assert.Equal("Seller A", seen["seller"]);
            Assert.Equal("Road 1", seen["to"]);
            Assert.Equal(" Seller A|Street 9", seen["partner"]);
            Assert.Equal(DateTime.Today, seen["date"]);
            // Spent is the 120 of sale FB1, and the balance is 300 - 120 = 180.
            Assert.Equal("300 300 120 180", seen["figures"]);
            // The counts are the two moving lines (apple, pear), one order line for bill FS1, the
            // seeded stock move and the seeded payment.
            Assert.Equal("2 1 1 1", seen["rows"]);
            Assert.Equal("状态：已发送；接收：待接收；送货比例：100.00%", seen["lblOrderInfo2"]);
            Assert.Equal("该送货单的付款记录", seen["lblPaymentInfo"]);
            Assert.Equal("退回送货单（送货比例 100.00%，允许 90%～110%）", seen["tip"]);
            Assert.Equal("OK Send Receive ReceiveLine Return CancelReceive", seen["buttons"]);
            // Nothing was saved, so the changed flag in resultList stays false. J15 shows it
            // turning true.
            Assert.Equal(new object[] { -1, false }, result.resultList);
        }

        /// <summary>
        /// Each case changes the seed before opening. Half-received quantities turn most buttons
        /// off, unless the order is a manual adjustment. Limits, the blacklisted seller 2, a
        /// finished or received order, or a missing stock move each switch off their own buttons.
        /// With no compared quantities, a half-paid bill or an is_other limit turns every button
        /// off.
        /// </summary>
        [Theory]
        [InlineData("", "OK Send Receive ReceiveLine Return CancelReceive")]
        [InlineData("update sto_detail set actual_qty_sto = ogrdtl_qty_per_unit / 2", "CancelReceive")]
        [InlineData("update sto_detail set actual_qty_sto = ogrdtl_qty_per_unit / 2; update sto_order set is_manual_adjust = true", "OK ReceiveLine CancelReceive")]
        [InlineData("insert into sto_order_limit (limit_max, limit_top) values (110, 110); update sto_detail set actual_qty_sto = ogrdtl_qty_per_unit * 1.5", "Return CancelReceive")]
        [InlineData("insert into sto_order_limit (compare_quantities) values (false)", "Return")]
        [InlineData("insert into sto_order_limit (compare_quantities) values (false); update sto_detail set fin_amt = amt_wtax / 2", "")]
        [InlineData("insert into sto_order_limit (compare_quantities, is_other) values (false, true)", "")]
        [InlineData("insert into tfblacklist (cust_id) values (2)", "Return CancelReceive")]
        [InlineData("update sto_order set state = 'finish'", "OK Send Receive ReceiveLine CancelReceive")]
        [InlineData("update sto_order set order_state = 'received'", "Send Receive Return CancelReceive")]
        [InlineData("delete from sto_move", "OK Send Receive ReceiveLine Return")]
        [InlineData("read-only", "")]
        public void J13_buttons_follow_limits_status_and_rights(string setup, string expected) {
            string enabled = null;
            Action open = () => Module(Detail(m => { enabled = Enabled(m); m.Close(); }));
            // "read-only" is not SQL. It runs the check with an empty editable_modules setting,
            // and then no button is enabled.
            if (setup == "read-only") WithSetting("editable_modules", "", open);
            else {
                if (setup != string.Empty) Db.Exec(setup);
                open();
            }
            Assert.Equal(expected, enabled);
        }

        // Offline (is_db_online false) the lines are merged with the direct queries: applied and mismatch figures, and
        // sales without a seller bill as extra order lines with a negative balance.
        [Theory]
        [InlineData(false, "4 6 60", "0 180|FSX -30", 150)]
        [InlineData(true, "4 6 60", "0 180", 120)]
        public void J13_lines_merge_applied_and_sales_figures_when_offline(bool online, string apple, string orderLines, int spent) {
            // The stored mismatch of 40 is not what the line shows. Apple gets 4 applied pieces,
            // which leaves 10 - 4 = 6 mismatched, and 6 at 10 each gives the 60 that both modes
            // expect.
            Db.Exec("update sto_detail set stodtl_applied_qty = 4, mismatch_amt = 40 where product_name = 'apple'");
            // Sale FB2 names bill FSX, which no detail line has. Offline it becomes an extra order
            // line with balance -30 and raises spent to 120 + 30 = 150. Online it is left out and
            // spent stays 120.
            Db.Exec("insert into sto_pos_move (full_id, pos_no, pos_date, ogr_order_id_sto, full_id_seller, sales_qty, sales_amt) values ('FB2', 'P2', getdate(), 1, 'FSX', 3, 30)");
            string movingLine = null, lines = null;
            decimal spentAmt = -1, balance = -1;
            // is_db_online is a static flag seen by the whole run, so the finally below restores
            // it.
            bool old = FormPlugin.is_db_online;
            FormPlugin.is_db_online = online;
            try {
                Module(Detail(m => {
                    GridView v = Forms.Get<GridView>(m, "gvMovingLine");
                    int apple = Enumerable.Range(0, v.RowCount).First(i => v.GetRowCellValue(i, "name").ToString() == "apple");
                    movingLine = string.Join(" ", new[] { "ogrdtl_applied_qty", "mismatch_qty", "mismatch_fin" }.Select(c => Convert.ToDecimal(v.GetRowCellValue(apple, c)).ToString("0")));
                    v = Forms.Get<GridView>(m, "gvOrderLine");
                    lines = string.Join("|", Enumerable.Range(0, v.RowCount).Select(i => (v.GetRowCellValue(i, "full_id_seller").ToString() == "FS1" ? "0" : v.GetRowCellValue(i, "full_id_seller").ToString()) + " " + Convert.ToDecimal(v.GetRowCellValue(i, "balance_amt")).ToString("0")));
                    spentAmt = Value(m, "spnSpentAmt");
                    balance = Value(m, "spnBalance");
                    m.Close();
                }));
            } finally {
                FormPlugin.is_db_online = old;
            }
            Assert.Equal(apple, movingLine);
            Assert.Equal(orderLines, lines);
            Assert.Equal(spent, spentAmt);
            // The balance is the order amount less spent: 300 - 150 = 150 offline, and 300 - 120 =
            // 180 online.
            Assert.Equal(300 - spent, balance);
        }

        [Fact]
        public void J13_unknown_order_id_shows_not_found_and_cancels() {
            FormPlugin result = null;
            // The only step answers the not-found message. The window then ends with Cancel, so no
            // Manage step is needed.
            Ui.Run(() => result = FormPlugin.ShowModule("Manage", new object[] { 999 }), Ui.Message());
            Assert.Equal("999：未找到该送货单。", Ui.Messages.Single());
            Assert.Equal(DialogResult.Cancel, result.DialogResult);
            Assert.Equal(new object[] { -1, false }, result.resultList);
        }

        // ---- J14 save seller ----

        [Fact]
        public void J14_ok_refuses_no_seller_then_saves_the_chosen_one() {
            int listed = -1;
            // Choose(-1) clears the seller, so OK is refused with a message. The second step picks
            // client 3 and saves. The last one reads partner_id from the list's focused row to
            // show that PMain reloaded it.
            FromList(Detail(m => {
                Forms.Get<_btnEdit>(m, "baraa_birjuulegch_dialog").Choose(-1);
                Click(m, "btnOK");
            }), Ui.Message(), Detail(m => {
                Forms.Get<_btnEdit>(m, "baraa_birjuulegch_dialog").Choose(3);
                Click(m, "btnOK");
            }), Ui.On<PMain>(f => listed = Convert.ToInt32(Forms.Get<GridView>(f, "myGridView1").GetFocusedDataRow()["partner_id"]), Loaded));
            Assert.Equal("请选择供货商。", Ui.Messages.Single());
            Assert.Equal(3, Sql("select partner_id from sto_order"));
            Assert.Equal(3, listed);
        }

        // ---- J15 seller saved when the lookup loses focus ----

        [Fact]
        public void J15_changed_seller_is_saved_when_focus_leaves_the_lookup() {
            object before = null, after = null;
            // partner_id is read before and after OnLeave. This shows Choose alone writes nothing
            // and the save happens only when focus leaves the lookup.
            FormPlugin result = Module(Detail(m => {
                _btnEdit lookup = Forms.Get<_btnEdit>(m, "baraa_birjuulegch_dialog");
                lookup.Choose(3);
                before = Sql("select partner_id from sto_order");
                Forms.Call(lookup, "OnLeave", EventArgs.Empty);
                after = Sql("select partner_id from sto_order");
                m.Close();
            }));
            Assert.Equal(2, before);
            Assert.Equal(3, after);
            // After the save the changed flag in resultList is true, so the caller learns the
            // order changed.
            Assert.Equal(true, result.resultList[1]);
        }

        // ---- J16 send ----

        [Fact]
        public void J16_send_asks_about_the_balance_and_finishes_the_order() {
            // The warning is raised by the open balance of 180. Answering Yes sets state to finish
            // and order_state to received.
            FromList(Clicked("btnSend"), Ui.Message(DialogResult.Yes));
            Assert.Equal("还有未核销的余额，确定要发送吗？", Ui.Messages.Single());
            Assert.Equal("finish received", Sql("select state || ' ' || order_state from sto_order"));
        }

        [Theory]
        [InlineData("update sto_order set partner_id = null, partner_regno = null", "未设置供货商，或供货商与买方相同。\r\n")]
        [InlineData("update sto_order set partner_id = 1", "未设置供货商，或供货商与买方相同。\r\n")]
        [InlineData("delete from sto_pos_move", "核销金额为零，不能发送。\r\n")]
        [InlineData("", "还有未核销的余额，确定要发送吗？")]
        public void J16_send_refusals_leave_the_order_open(string setup, string message) {
            // A missing seller, a seller equal to the buyer (client 1), or no sales stop the send.
            // These refusals end with a line break, while the balance question does not. Answering
            // No to it also leaves the order sent.
            if (setup != string.Empty) Db.Exec(setup);
            Module(Clicked("btnSend"), Ui.Message(DialogResult.No), Close());
            Assert.Equal(message, Ui.Messages.Single());
            Assert.Equal("sent", Sql("select state from sto_order"));
        }

        // ---- J17 receive ----

        [Fact]
        public void J17_receive_saves_the_seller_and_receives_through_the_list() {
            // Receive saves seller 3, goes through FCreateStoMove and then asks about the 90%
            // rule. Answering Yes marks the order received.
            FromList(Detail(m => {
                Forms.Get<_btnEdit>(m, "baraa_birjuulegch_dialog").Choose(3);
                Click(m, "btnReceive");
            }), SaveStockMove(), Ui.Message(DialogResult.Yes));
            Assert.Equal("已接收金额不足送货金额的90%，是否仍然完成接收？", Ui.Messages.Single());
            Assert.Equal("received 3", Sql("select order_state || ' ' || partner_id from sto_order"));
            // The 30 is apple 10 plus pear 20.
            Assert.Equal(30m, Sql("select sum(move_qty) from sto_move_line"));
        }

        [Theory]
        [InlineData("", "未从送货清单打开，无法接收。\r\n")]
        [InlineData("update sto_order set order_state = 'received'", "该送货单不是待接收状态，不能接收。\r\n未从送货清单打开，无法接收。\r\n")]
        [InlineData("update sto_order set partner_id = null, partner_regno = null", "未设置供货商，或供货商与买方相同。\r\n未选择供货商。\r\n未从送货清单打开，无法接收。\r\n")]
        public void J17_receive_refusals(string setup, string message) {
            // Opened as a module rather than from the list, receive is always refused. Each failed
            // check adds its own line to one message, in the order shown.
            if (setup != string.Empty) Db.Exec(setup);
            Module(Clicked("btnReceive"), Ui.Message(), Close());
            Assert.Equal(message, Ui.Messages.Single());
            Assert.Equal(0L, Convert.ToInt64(Sql("select count(*) from sto_move_line")));
        }

        // ---- J18 receive line ----

        [Theory]
        [InlineData("btnReceiveLine")]
        [InlineData("btnReceiveLine2")]
        public void J18_receive_line_creates_the_stock_move_only(string button) {
            FromList(Clicked(button), SaveStockMove());
            // Receive line saves only the stock move: all 30 pieces are moved and order_state
            // stays sent.
            Assert.Equal(30m, Sql("select sum(move_qty) from sto_move_line"));
            Assert.Equal("sent", Sql("select order_state from sto_order"));
        }

        [Theory]
        [InlineData("update sto_order set partner_id = null, partner_regno = null", "请先选择供货商。")]
        [InlineData("update sto_pos_move set sales_amt = 300", "没有未核销的余额，无需接收。")]
        public void J18_receive_line_refusals(string setup, string message) {
            // Without a seller, or once sales cover the whole 300, receive line is refused before
            // any stock move line exists.
            Db.Exec(setup);
            FromList(Clicked("btnReceiveLine"), Ui.Message(), Close());
            Assert.Equal(message, Ui.Messages.Single());
            Assert.Equal(0L, Convert.ToInt64(Sql("select count(*) from sto_move_line")));
        }

        // ---- J19 cancel receive ----

        [Fact]
        public void J19_cancel_receive_cancels_the_order_with_its_reason() {
            // The twin btnCancelReceive2 is pressed, and the reason becomes cancel_note beside
            // state cancel.
            FromList(Clicked("btnCancelReceive2"), Note("wrong goods"));
            Assert.Equal("cancel wrong goods", Sql("select state || ' ' || cancel_note from sto_order"));
        }

        [Fact]
        public void J19_cancel_receive_without_a_stock_move_is_refused() {
            Db.Exec("delete from sto_move");
            bool enabled = true;
            FromList(Detail(m => {
                enabled = Forms.Get<SimpleButton>(m, "btnCancelReceive").Enabled;
                // Without a stock move the button is disabled, so the handler is called directly
                // to show it refuses on its own as well.
                Forms.Call(m, "btnCancelReceive_Click", null, null);
            }), Ui.Message(), Close());
            Assert.False(enabled);
            Assert.Equal("该送货单还没有调拨单，无需取消接收。", Ui.Messages.Single());
            Assert.Equal("sent", Sql("select state from sto_order"));
        }

        // ---- J20 return ----

        [Theory]
        [InlineData("btnReturn")]
        [InlineData("btnReturn2")]
        public void J20_return_sends_the_order_back_with_its_reason(string button) {
            // Both buttons lead to the reason dialog. The order then has is_returned set,
            // order_state returned and the reason in return_note.
            FromList(Clicked(button), Note("too late"));
            Assert.Equal("returned too late", Sql("select order_state || ' ' || return_note from sto_order where is_returned"));
        }

        [Theory]
        [InlineData("update sto_order set client_id = null", "该送货单已完成或已作废（或没有买方），不能退回。")]
        [InlineData("update sto_order set is_returned = true", "该送货单已退回，不能重复退回。")]
        [InlineData("", "请先选择一项。")]
        public void J20_return_refusals(string setup, string message) {
            if (setup != string.Empty) Db.Exec(setup);
            List<Step> steps = new List<Step> { Clicked("btnReturn") };
            // An empty reason brings a message and leaves the dialog open, so one more step closes
            // it before Manage closes.
            if (setup == string.Empty) steps.AddRange(new[] { Note(""), Ui.Message(), Ui.On<FNoteMoving>(n => n.Close()) });
            else steps.Add(Ui.Message());
            steps.Add(Close());
            Module(steps.ToArray());
            Assert.Equal(message, Ui.Messages.Single());
            Assert.Equal("sent", Sql("select order_state from sto_order"));
        }

        // ---- J21 move lines ----

        [Theory]
        [InlineData("btnMoveLines")]
        [InlineData("miMoveLines")]
        [InlineData("double click")]
        public void J21_move_lines_moves_the_bill_and_reloads_the_lines(string how) {
            string applied = null;
            FromList(Detail(m => {
                // The order-line tab is selected first, since the move-lines button and the grid
                // that gets double-clicked sit on it.
                Forms.Get<XtraTabControl>(m, "tabMain").SelectedTabPage = Forms.Get<XtraTabPage>(m, "tpOrderLine");
                if (how == "btnMoveLines") Click(m, how);
                else if (how == "miMoveLines") Forms.Get<ToolStripMenuItem>(m, how).PerformClick();
                else DoubleClickFirstRow(Inner(m, "gcSuppliesAndMoves"));
            }), Ui.On<FStoMoveLines>(f => Forms.Get<SimpleButton>(f, "btnSave").PerformClick(), f => Forms.Get<GridControl>(f, "gridControl1").DataSource != null),
            Detail(m => {
                GridView v = Forms.Get<GridView>(m, "gvMovingLine");
                applied = string.Join(" ", Enumerable.Range(0, v.RowCount).Select(i => v.GetRowCellValue(i, "name") + " " + Convert.ToDecimal(v.GetRowCellValue(i, "ogrdtl_applied_qty")).ToString("0")).OrderBy(t => t));
                m.Close();
            }));
            // After FStoMoveLines saves, the lines reload with applied quantities equal to the
            // full 10 and 20. A second stock move (id 2) carries bill FB1.
            Assert.Equal("apple 10 pear 20", applied);
            Assert.Equal("FB1", Sql("select bill_no from sto_move where id = 2"));
        }

        [Theory]
        [InlineData("update sto_pos_move set full_id_seller = 'FSX'", "该行没有销售单，不能转入调拨单。")]
        [InlineData("update sto_detail set full_id_seller = null; update sto_pos_move set full_id_seller = null", "该行没有供货单，不能转入调拨单。")]
        [InlineData("update sto_order set partner_id = null, partner_regno = null", "请先选择供货商。")]
        public void J21_move_lines_refusals(string setup, string message) {
            // A sale under another bill, no bill link at all, or no seller stops the move, and
            // sto_move still holds only the seeded row.
            Db.Exec(setup);
            Module(Clicked("btnMoveLines"), Ui.Message(), Close());
            Assert.Equal(message, Ui.Messages.Single());
            Assert.Equal(1L, Convert.ToInt64(Sql("select count(*) from sto_move")));
        }

        // ---- J22 browse sales ----

        public class SalesModule : FormPlugin {
        }

        [Fact]
        public void J22_browse_sales_opens_the_sales_module_with_the_line_code() {
            object code = null;
            // The module:Sales_Order_Browse setting names the empty SalesModule class, so the menu
            // opens it with the line's sale FB1 as its first parameter.
            WithSetting("module:Sales_Order_Browse", typeof(SalesModule).AssemblyQualifiedName, () =>
                Module(Detail(m => Forms.Get<ToolStripMenuItem>(m, "miBrowseSales").PerformClick()),
                    Ui.On<SalesModule>(s => { code = s.paramList[0]; s.Close(); }), Close()));
            // Without that setting the button reports that the module is not installed.
            Module(Clicked("btnBrowseSales"), Ui.Message(), Close());
            Assert.Equal("FB1", code);
            Assert.Equal("模块未安装: Sales_Order_Browse", Ui.Messages.Single());
        }

        // ---- J23 export movings ----

        [Fact]
        public void J23_export_writes_the_movings_to_a_file() {
            // A fresh file name per run keeps runs apart, and finally deletes the file even when
            // an assert fails.
            string path = Path.Combine(Path.GetTempPath(), "movings-" + Guid.NewGuid().ToString("N") + ".csv");
            try {
                Module(Clicked("btnExport"), new Step {
                    Name = "SaveFileDialog",
                    When = f => f.GetType().Name == "DialogForm",
                    Act = f => {
                        // The save dialog's controls are walked recursively to reach the file-name
                        // combo (the one whose text ends in .csv) and the Save button.
                        List<Control> all = new List<Control>();
                        Action<Control> walk = null;
                        walk = c => { foreach (Control k in c.Controls) { all.Add(k); walk(k); } };
                        walk(f);
                        all.OfType<ComboBox>().First(c => c.Text.EndsWith(".csv")).Text = path;
                        all.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    }
                }, Close());
                string[] rows = File.ReadAllLines(path);
                // The file holds a header row and one row for the seeded stock move.
                Assert.Equal(2, rows.Length);
                Assert.Contains("\"SM1\"", rows[1]);
                Assert.Contains("\"Seller A\"", rows[1]);
            } finally {
                File.Delete(path);
            }
        }

        // ---- J10 copy and Escape in Manage's grids ----

        [Fact]
        public void J10_manage_copies_selected_cells_and_escape_closes() {
            string copied = null;
            FormPlugin result = Module(Detail(m => {
                // Only the name and actual_qty cells of both rows are selected, so Ctrl+C copies
                // two tab-separated lines. They are sorted before the compare.
                DataGridView grid = Inner(m, "gcMovingLine");
                grid.ClearSelection();
                foreach (int r in new[] { 0, 1 })
                    foreach (DataGridViewColumn c in grid.Columns)
                        if (c.DataPropertyName == "name" || c.DataPropertyName == "actual_qty") grid.Rows[r].Cells[c.Index].Selected = true;
                Forms.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.C));
                copied = Clipboard.GetText();
                // Escape closes Manage, which the assert below sees as DialogResult Cancel.
                Forms.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            }));
            Assert.Equal(new[] { "apple\t10", "pear\t20" }, copied.Split(new[] { "\r\n" }, StringSplitOptions.None).OrderBy(s => s));
            Assert.Equal(DialogResult.Cancel, result.DialogResult);
        }
    }
}
