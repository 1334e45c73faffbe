/*
 * Shows delivery orders in an upper grid and the product lines of the focused order in a lower
 * grid, with sales totals on a second tab; it also lets the user receive, create stock movements
 * for, cancel or inspect an order. The constructor wires images and grid events, Load sets the
 * date range and permissions, and Shown loads the partner lookup and starts a timer. The first
 * useful timer tick does the initial load. In parameter-driven only-init mode, that tick processes
 * one order through Deal_With_Order and closes with a dialog result. All queries fill the shared
 * DataSet ds by table name. IsDBChanged records whether anything was written, and isLoading mutes
 * the focus handler while the order list reloads.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Sto_Order_Sent {
    public partial class PMain : FormPlugin {

        /// <summary>
        /// One DataSet shared by every query in the form; each fill targets a table by name, so
        /// grids bound to those tables see the refreshed rows.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Table names inside ds: the order list, the detail lines of the focused order, and the
        /// sales-tab totals.
        /// </summary>
        string Table_ORDER = "#ORDER";
        string Table_ORDERDTL = "#ORDERDTL";
        string Table_TotalPrice = "#TotalPrice";

        /// <summary>
        /// Partner rows feed repositoryItemLookUpEdit1, which maps the delivery-company column's id
        /// values to the name text built in PMain_Shown.
        /// </summary>
        string Table_Partner = "#Partner";

        /// <summary>
        /// Signatures matching Cancel_Order and Deal_With_Order, so the Manage dialog can call back
        /// into this form for the focused order.
        /// </summary>
        public delegate bool _DoCancel(DataRow row_order);
        public delegate bool _DoReceive(DataRow row_order, bool only_create_stomove);

        /// <summary>
        /// Toolbar and menu images come from the shared resource manager, and one pair of handlers
        /// (cell styling and copy-key) is shared by all three grid views.
        /// </summary>
        public PMain() {
            InitializeComponent();
            bbiReceive.Glyph = (Image)_static.rm.GetObject(StringDecoder.bz(-512100866));
            bbiViewOrderDetail.Glyph = (Image)_static.rm.GetObject(StringDecoder.bz(-512131485));
            bbiManage.Glyph = (Image)_static.rm.GetObject(StringDecoder.bz(-512100984));
            tsmiReceive.Image = (Image)_static.rm.GetObject(StringDecoder.bz(-512100866));
            tsmiViewOrderDetail.Image = (Image)_static.rm.GetObject(StringDecoder.bz(-512131485));
            tsmiCancel.Image = (Image)_static.rm.GetObject(StringDecoder.bz(-512100970));
            tsmiCreateStoMove.Image = (Image)_static.rm.GetObject(StringDecoder.bz(-512100954));
            bbiRefresh.Glyph = (Image)_static.rm.GetObject(StringDecoder.bz(-512100941));
            bbiRefresh2.Glyph = (Image)_static.rm.GetObject(StringDecoder.bz(-512100941));
            bbiExport.Glyph = (Image)_static.rm.GetObject(StringDecoder.bz(-512152446));
            bbiExport2.Glyph = (Image)_static.rm.GetObject(StringDecoder.bz(-512152446));
            bbiWebSearch.Glyph = (Image)_static.rm.GetObject(StringDecoder.bz(-512100932));
            myGridView1.RowCellStyle += new RowCellStyleEventHandler(myBandedGrid2_RowCellStyle);
            myGridView1.KeyDown += new KeyEventHandler(bCopy_KeyDown);
            // Changing the focused order reloads its detail lines and button states; GetData sets
            // isLoading so this does not fire for every row during a reload.
            myGridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(myGridView1_FocusedRowChanged);
            gridControl1.MouseDoubleClick += new MouseEventHandler(gridControl1_MouseDoubleClick);
            bandedGridView2.RowCellStyle += new RowCellStyleEventHandler(myBandedGrid2_RowCellStyle);
            bandedGridView2.KeyDown += new KeyEventHandler(bCopy_KeyDown);
            myBandedGrid1.RowCellStyle += new RowCellStyleEventHandler(myBandedGrid2_RowCellStyle);
            myBandedGrid1.KeyDown += new KeyEventHandler(bCopy_KeyDown);
        }

        /// <summary>
        /// 打开窗体的初始化过程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PMain_Load(object sender, EventArgs e) {
            // Runs before isEditable is read at the end of this method.
            SetPermissionVars();
            deEnd.EditValue = DateTime.Now;
            // The default range is one month back from now; AddMonths clamps the day, so an end of
            // 31 March gives a begin of 28 or 29 February.
            deBegin.EditValue = Convert.ToDateTime(deEnd.EditValue).AddMonths(-1);
            // The sales tab starts with the same range as the order tab.
            deEnd2.EditValue = deEnd.EditValue;
            deBegin2.EditValue = deBegin.EditValue;

            // Any parameter means another module opened this form, so resultList is preset to {-1,
            // false} (order id, changed flag) and holds a defined answer even if the form closes
            // early.
            if (paramList != null && paramList.Length > 0) {
                resultList = new object[] { -1, false };
                bbiManage.Enabled = false;
            }
            if (!isEditable) { bbiManage.Enabled = false; }
        }

        //初始化窗体控件
        private void PMain_Shown(object sender, EventArgs e) {
            // 加载供货商
            FormPlugin.DBRes.Fill(ds, "select id,name+'['+is_abbreviation+']' name  from sup_partner where id_type=1", Table_Partner);
            repositoryItemLookUpEdit1.DataSource = ds.Tables[Table_Partner];

            timer1.Start();
        }

        /// <summary>
        /// Reports the change flag back only when resultList was set up with at least two slots,
        /// which happens when parameters were passed.
        /// </summary>
        private void PMain_FormClosed(object sender, FormClosedEventArgs e) {
            if (resultList != null && resultList.Length > 1) {
                resultList[1] = IsDBChanged;
            }
        }

        /// <summary>
        /// Counts ticks of timer1; the designer sets no Interval, so the WinForms default of 100 ms
        /// applies and the first load waits about half a second.
        /// </summary>
        int start_count = 0;
        private void timer1_Tick(object sender, EventArgs e) {
            start_count++;

            // Defers the load until five ticks have passed, no loading form is open and the window
            // handle exists, so ShowLoading and dialogs have a parent.
            if (start_count < 5) { return; } // 为了加载速度，后面初始界面
            if (fLoadingForm != null) { return; }
            if (!IsHandleCreated) { return; }

            // Stopped before any work so a slow load cannot be re-entered by later ticks.
            timer1.Stop();

            int init_order_ID = -1;
            // 是否初始化后需退出
            bool is_onlyinit = false;

            if (paramList != null) {
                // paramList[0] is an order id when it is not a null-like value and is -1 or
                // greater; -1 or lower means no order was requested.
                if ((paramList.Length > 0) && (!FormPlugin.NULL.Contains(paramList[0]) && (Convert.ToInt32(paramList[0])) > -1)) {
                    init_order_ID = (Convert.ToInt32(paramList[0]));


                    // Reads the requested order only to take its create_at for the date editors;
                    // the id is an int, so concatenating it yields only digits.
                    Common_Output result = webapi_dbres_fill(ds, "select* from STO_ORDER where id=" + init_order_ID.ToString() + "", StringDecoder.bz(-512132488), StringDecoder.bz(-512132111), StringDecoder.bz(-512101954));
                    if (!result.is_succeeded) { if (result.msg != string.Empty) { SetOrShowErrMsg(result.msg); } return; }

                    if (ds.Tables[StringDecoder.bz(-512132111)].Rows.Count > 0) {
                        // Both editors get the same create_at value, replacing the one-month
                        // default from Load.
                        deEnd.EditValue = Convert.ToDateTime(ds.Tables[StringDecoder.bz(-512132111)].Rows[0]["create_at"]);
                        deBegin.EditValue = Convert.ToDateTime(ds.Tables[StringDecoder.bz(-512132111)].Rows[0]["create_at"]);
                    }
                }
                // paramList[2] switches to only-init mode: process the order and close instead of
                // showing the list.
                if (paramList.Length > 2 && !FormPlugin.NULL.Contains(paramList[2])) {
                    is_onlyinit = Convert.ToBoolean(paramList[2]);
                }
            }

            if (!is_onlyinit) {

                // 加载数据
                GetData();

                // The reload keeps focus by order number, so the requested id is focused
                // explicitly afterwards.
                if (init_order_ID > -1) { SetFocusNewRow_OnGrid(myGridView1, ds.Tables[Table_ORDER], init_order_ID, "id"); }
                GetData2();
                UpdateGVC();
                webapi_add_sql_param("@maintainer", StringDecoder.bz(-512131774), 50).value = com_regno;
                // Fetches at most one ver_standard_keys row maintained under com_regno in which
                // not all three text fields start with '('; any such row makes the hidden
                // extraction button visible.
                Common_Output result = webapi_dbres_fill(ds, "select top 1 id FROM ver_standard_keys where not( product_alias like '(%'and business_name like '(%' and ytgg like '(%') and maintainer=@maintainer order by create_at desc", StringDecoder.bz(-512132488), StringDecoder.bz(-512132111), StringDecoder.bz(-512102674));
                if (!result.is_succeeded) { if (result.msg != string.Empty) { SetOrShowErrMsg(result.msg); } return; }
                if (ds.Tables[StringDecoder.bz(-512132111)].Rows.Count > 0) { bbiWebSearch.Visibility = BarItemVisibility.Always; }

            } else {
                // The id goes into RefreshContext.FocusOrderId for the loader, and the row is then
                // focused so Deal_With_Order gets it from the grid.
                GetData(init_order_ID);
                SetFocusNewRow_OnGrid(myGridView1, ds.Tables[Table_ORDER], init_order_ID, "id");
                GetData2();
                UpdateGVC();

                // Runs in create-movement mode, skipping the order-state check and the final order
                // update; on failure it returns the id with changed=false and closes with Cancel,
                // and on success it returns the id with the form's change flag and OK.
                if ((!Deal_With_Order(myGridView1.GetFocusedDataRow(), true))) {
                    resultList[0] = init_order_ID;
                    resultList[1] = false;
                    DialogResult = DialogResult.Cancel;
                    return;
                }
                resultList[0] = init_order_ID;
                resultList[1] = IsDBChanged;
                DialogResult = DialogResult.OK;
                return;
            }
        }

        /// <summary>
        /// 按当前焦点行设置按钮和菜单是否可用
        /// </summary>
        private void UpdateGVC() {
            // With no rows, every row action is disabled. With rows but no focused data row
            // (handle below 0), the enabled states stay as they were; bbiManage is never touched
            // here.
            if (myGridView1.RowCount == 0) {
                bbiReceive.Enabled = false;
                bbiViewOrderDetail.Enabled = false;
                tsmiReceive.Enabled = false;
                tsmiViewOrderDetail.Enabled = false;
                tsmiCancel.Enabled = false;
                tsmiCreateStoMove.Enabled = false;
                return;
            }
            if (myGridView1.FocusedRowHandle >= 0) {
                bbiReceive.Enabled = isEditable;
                bbiViewOrderDetail.Enabled = true;
                tsmiReceive.Enabled = isEditable;
                tsmiViewOrderDetail.Enabled = true;
                tsmiCancel.Enabled = isEditable;
                tsmiCreateStoMove.Enabled = isEditable;
            }
        }

        /// <summary>
        /// 刷新货主-送货单列表
        /// </summary>
        private void GetData() {
            GetData(-1);
        }
        /// <summary>
        /// Reloads the order list and keeps the user's place. The focused order number is saved,
        /// the grid is unbound, LoadOrders runs under the loading form, the table is rebound, and
        /// the saved number is focused again. FocusedRowOrderID travels in the context; -1 requests
        /// no specific order.
        /// </summary>
        private void GetData(int FocusedRowOrderID) {
            RefreshContext context = new RefreshContext();
            context.Owner = this;
            context.FocusOrderId = FocusedRowOrderID;
            isLoading = true;

            string FN_OGR_Order_No = string.Empty;
            // Saves the order number rather than the row handle, because handles refer to
            // positions that change after the table is refilled.
            if (myGridView1.FocusedRowHandle >= 0) { FN_OGR_Order_No = myGridView1.GetFocusedDataRow()["ogr_order_no"].ToString(); }
            // Unbinding first stops the grid from tracking the table while the loader rewrites it.
            gridControl1.DataSource = null;

            ShowLoading(new FLoadingForm.TheProcess(context.LoadOrders), "正在加载...");

            gridControl1.DataSource = ds.Tables[Table_ORDER];

            //刷新数据 并定位光标 至之前操作的行
            if (FN_OGR_Order_No != string.Empty) { SetFocusNewRow_OnGrid(myGridView1, ds.Tables[Table_ORDER], FN_OGR_Order_No, "ogr_order_no", true); }
            isLoading = false;
        }

        /// <summary>
        /// 刷新 送货单位-商品 列表
        /// </summary>
        private void GetData2() {
            int FN_OGR_Order_ID = -1;

            // 货主-送货单的 ID
            try {
                // Throws when no data row is focused (GetFocusedDataRow gives null), which sends
                // control to the catch.
                FN_OGR_Order_ID = Convert.ToInt32(myGridView1.GetFocusedDataRow()["id"]);
            } catch {
                // Without a focused order the old detail lines are cleared so they are not shown
                // for the wrong order; IndexOf guards the case where the table was never created.
                if (ds.Tables.IndexOf(Table_ORDERDTL) >= 0) { ds.Tables[Table_ORDERDTL].Rows.Clear(); }
                return;
            }

            gcOrigDocDtl.DataSource = null;

            Common_Output result;
            SqlDataAdapter da;
            DataSet _DataSet_ORDERDTL;
            // Fills the detail table through the web API; the order id is an int, so its ToString
            // contributes only digits to the SQL text.
            result = webapi_dbres_fill(ds, "select a.ogr_detail_id,a.actual_qty_sto  as actual_qty,a.ogrdtl_price as price_sum,a.ogrdtl_vat_rate as vat_rate, a.amt_wtax,a.ogrdtl_vat_amt as vat_amt,fin_amt,ytgg,b.id  code,product_name,a.stodtl_applied_qty as ogrdtl_applied_qty,a.bill_applied_qty,a.info_mismatch,a.mismatch_amt,a.mismatch_txt,receivables_bill_row,a.remark,a.sortby,a.ogrdtl_qty_per_unit,a.ogrdtl_unit_price,b.inner_ytgg,a.remark,a.mismatch_qty,a.mismatch_fin  from sto_detail a left join ver_standard_keys b on (a.ogrdtl_produc_id =b.id)"
                                        + " where ogr_order_id_sto =" + FN_OGR_Order_ID.ToString(), StringDecoder.bz(-512132488), Table_ORDERDTL, StringDecoder.bz(-512101553));
            if (!result.is_succeeded) { if (result.msg != string.Empty) { SetOrShowErrMsg(result.msg); } return; }
            // When not in online mode, a second direct query over Conn supplies applied quantity,
            // mismatch amount and inner_ytgg, which are merged into the web rows below.
            if (!FormPlugin.is_db_online) {
                //执行Sql语句
                da = new SqlDataAdapter("select a.ogr_detail_id,a.actual_qty_sto  as actual_qty,a.ogrdtl_price as price_sum,a.ogrdtl_vat_rate as vat_rate, a.amt_wtax,a.ogrdtl_vat_amt as vat_amt,fin_amt,ytgg,b.id  code,product_name,a.stodtl_applied_qty as ogrdtl_applied_qty,a.bill_applied_qty,a.info_mismatch,a.mismatch_amt,a.mismatch_txt,receivables_bill_row,a.remark,a.sortby,a.ogrdtl_qty_per_unit,a.ogrdtl_unit_price,b.inner_ytgg,a.remark  from sto_detail a left join ver_standard_keys b on (a.ogrdtl_produc_id =b.id) where ogr_order_id_sto =@ogr_order_id_sto ", Conn);
                da.SelectCommand.Parameters.Add("@ogr_order_id_sto", SqlDbType.Int).Value = FN_OGR_Order_ID;
                _DataSet_ORDERDTL = new DataSet();
                try {
                    da.Fill(_DataSet_ORDERDTL, StringDecoder.bz(-512132111));
                } catch (Exception ex) {
                    da.SelectCommand.Parameters.Clear(); da.Dispose();
                    _DataSet_ORDERDTL.Tables.Clear(); _DataSet_ORDERDTL.Dispose();
                    SetOrShowErrMsg("查询失败 Error：" + ex.Message);
                    return;
                }
                da.SelectCommand.Parameters.Clear(); da.Dispose();

                // Nested loop over both result sets: each web row is compared with every local
                // row, matching its ogr_detail_id against the local key column.
                foreach (DataRow ROW in ds.Tables[Table_ORDERDTL].Rows) {
                    foreach (DataRow row in _DataSet_ORDERDTL.Tables[0].Rows) {
                        if (ROW["ogr_detail_id"].ToString() == row[StringDecoder.bz(-512138380)].ToString()) {

                            // Null-like values count as 0. Applied quantity and mismatch amount
                            // come from the local row; actual quantity and fin_amt come from the
                            // web row. Example: actual 10 and applied 4 give mismatch_qty 6;
                            // fin_amt 500 and mismatch_amt 200 give mismatch_fin 300.
                            decimal ogrdtl_applied_qty = 0, actual_qty = 0, mismatch_amt = 0, fin_amt = 0;
                            ROW["inner_ytgg"] = row["inner_ytgg"];
                            if (!NULL.Contains(row["ogrdtl_applied_qty"])) { ogrdtl_applied_qty = Convert.ToDecimal(row["ogrdtl_applied_qty"]); }
                            if (!NULL.Contains(ROW["actual_qty"])) { actual_qty = Convert.ToDecimal(ROW["actual_qty"]); }
                            if (!NULL.Contains(row["mismatch_amt"])) { mismatch_amt = Convert.ToDecimal(row["mismatch_amt"]); }
                            if (!NULL.Contains(ROW["fin_amt"])) { fin_amt = Convert.ToDecimal(ROW["fin_amt"]); }
                            ROW["ogrdtl_applied_qty"] = ogrdtl_applied_qty;
                            ROW["mismatch_amt"] = mismatch_amt;
                            ROW["mismatch_qty"] = actual_qty - ogrdtl_applied_qty;
                            ROW["mismatch_fin"] = fin_amt - mismatch_amt;
                        }
                    }
                }
                // The temporary set is only a lookup source and is released once merged.
                _DataSet_ORDERDTL.Tables.Clear(); _DataSet_ORDERDTL.Dispose();
            }
            // Rebound last, so the grid shows the merged values when the offline branch ran.
            gcOrigDocDtl.DataSource = ds.Tables[Table_ORDERDTL];
        }

        /// <summary>
        /// 加载销售订单页的数据
        /// </summary>
        private void GetSalesData() {
            // Passes the sales-tab range, com_regno, the current database name and com_server as
            // parameters, then fills Table_TotalPrice; the caller binds the grid after this
            // returns.
            webapi_add_sql_param(StringDecoder.bz(-512162940), StringDecoder.bz(-512162918), 0).value = deBegin2.EditValue;
            webapi_add_sql_param(StringDecoder.bz(-512139184), StringDecoder.bz(-512162918), 0).value = deEnd2.EditValue;
            webapi_add_sql_param(StringDecoder.bz(-512162907), StringDecoder.bz(-512131774), 50).value = com_regno;
            webapi_add_sql_param(StringDecoder.bz(-512162888), StringDecoder.bz(-512131774), 50).value = Conn.Database;
            webapi_add_sql_param(StringDecoder.bz(-512108973), StringDecoder.bz(-512131774), 50).value = com_server;
            Common_Output result = webapi_dbres_fill(ds, StringDecoder.bz(-512108950), StringDecoder.bz(-512132488), Table_TotalPrice, StringDecoder.bz(-512105356));
            if (!result.is_succeeded) {
                if (result.msg != string.Empty) { SetOrShowErrMsg(result.msg); }
                return;
            }
        }

        /// <summary>
        /// A double-click opens the order details only when _static._MouseCheck accepts the click
        /// position for myGridView1.
        /// </summary>
        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (!_static._MouseCheck(e, myGridView1)) { return; }
            bbiViewOrderDetail_Click(null, null);
        }

        /// <summary>
        /// 货主-送货单 列表 切换时，自动刷新明细
        /// </summary>
        private void myGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            // Skips while GetData is rebinding; GetData's callers reload details and buttons
            // themselves afterwards.
            if (isLoading) { return; }
            GetData2();
            UpdateGVC();
        }

        /// <summary>
        /// Receives an order or only creates its stock movements. It reads the row fields and, in
        /// receive mode, checks the order state. If no partner is set, it asks for one and saves
        /// it. It then loads the candidate sellers, lets the user pick one when there are several,
        /// and runs FCreateStoMove for it. When the last seller is done in receive mode, it may
        /// update the order. It returns false when the user aborts or something fails, and true
        /// when the order was handled or something was written.
        /// </summary>
        bool Deal_With_Order(DataRow row_order, bool only_create_stomove) {
            OrderSendContext context = new OrderSendContext();
            context.OwnerForm = this;
            context.OrderId = -1;
            context.OrderCode = string.Empty;
            FCreateStoMove createStoMove;
            FChoosePosMoveSeller chooseSeller;
            DataRow sellerRow;
            FChoosePartnerAsSeller choosePartner;
            int i, partner_id;
            string order_state;
            Common_Output result;
            DataTable sellers;
            bool has_vat = true;
            int to_warehouse_id = -1;
            partner_id = -1;
            string state = string.Empty;
            order_state = string.Empty;
            string partner_name = string.Empty;
            string db_name_seller = string.Empty;
            DataRow[] found;
            // Any missing column or non-convertible value ends here with an error message and
            // false; null-like values keep the defaults -1 or true.
            try {
                context.OrderId = Convert.ToInt32(row_order["id"]);
                context.OrderCode = row_order["ogr_order_no"].ToString();
                if (!FormPlugin.NULL.Contains(row_order[StringDecoder.bz(-512152756)])) {
                    has_vat = Convert.ToBoolean(row_order[StringDecoder.bz(-512152756)]);
                }
                if (!FormPlugin.NULL.Contains(row_order[StringDecoder.bz(-512153008)])) {
                    to_warehouse_id = Convert.ToInt32(row_order[StringDecoder.bz(-512153008)]);
                }
                if (!FormPlugin.NULL.Contains(row_order[StringDecoder.bz(-512152070)])) {
                    partner_id = Convert.ToInt32(row_order[StringDecoder.bz(-512152070)]);
                }
                state = row_order[StringDecoder.bz(-512101813)].ToString();
                order_state = row_order[StringDecoder.bz(-512102747)].ToString();
                partner_name = row_order[StringDecoder.bz(-512152859)].ToString();
                db_name_seller = row_order[StringDecoder.bz(-512152984)].ToString();
            } catch (Exception ex) {
                SetOrShowErrMsg(StringDecoder.bz(-512102590) + ex.Message + StringDecoder.bz(-512102603));
                return false;
            }

            // Receive mode requires order_state to equal the expected value; otherwise a message
            // chosen by state is shown and true is returned with nothing written, so callers still
            // consult IsDBChanged.
            if (!only_create_stomove && order_state != StringDecoder.bz(-512151721)) {
                if (state == StringDecoder.bz(-512151721)) {
                    MessageBox.Show(context.OrderCode + StringDecoder.bz(-512102522));
                    return true;
                }
                MessageBox.Show(context.OrderCode + StringDecoder.bz(-512103307));
                return true;
            }

            // -1 means the order row carries no partner; the user must choose one, preselected
            // from another column of the row when present.
            if (partner_id == -1) {
                choosePartner = new FChoosePartnerAsSeller();
                choosePartner.order_id = context.OrderId;
                if (!FormPlugin.NULL.Contains(row_order[StringDecoder.bz(-512152173)])) {
                    choosePartner.choosed_partner_id = Convert.ToInt32(row_order[StringDecoder.bz(-512152173)]);
                }
                if (choosePartner.ShowDialog() == DialogResult.OK) {
                    partner_id = choosePartner.choosed_partner_id;
                    choosePartner.Dispose();
                    webapi_add_sql_param(StringDecoder.bz(-512136670), StringDecoder.bz(-512151310), 0).value = partner_id;
                    webapi_add_sql_param(StringDecoder.bz(-512136656), StringDecoder.bz(-512151310), 0).value = UserID;
                    webapi_add_sql_param(StringDecoder.bz(-512103264), StringDecoder.bz(-512131774), 50).value = UserLoginName;
                    // Saves the chosen partner with the current user id and login name; the order
                    // id is appended to the SQL text as digits.
                    result = webapi_dbres_fill(ds, StringDecoder.bz(-512103247) + context.OrderId.ToString(), StringDecoder.bz(-512132488), StringDecoder.bz(-512132111), StringDecoder.bz(-512103113));
                    if (!result.is_succeeded) {
                        if (result.msg != string.Empty) { SetOrShowErrMsg(result.msg); }
                        return false;
                    }
                    // Set as soon as the partner is saved, so callers refresh even if the later
                    // steps are abandoned.
                    IsDBChanged = true;
                } else {
                    choosePartner.Dispose();
                    return false;
                }
            }

            // A fresh set for each call; LoadSellers fills it under context.TableName and
            // CheckSellers sets Succeeded when the result is usable.
            context.OrderData = new DataSet();
            context.TableName = StringDecoder.bz(-512103852);
            context.Succeeded = false;
            ShowLoading(new FLoadingForm.TheProcess(context.LoadSellers), new FLoadingForm.TheActionIfSucceed(context.CheckSellers));
            if (!context.Succeeded) { return false; }

            sellerRow = null;
            // With more than one seller, a copy gets an extra bool column, all false, to act as a
            // checkbox; the copy keeps that column out of the table searched below.
            if (context.OrderData.Tables[context.TableName].Rows.Count > 1) {
                sellers = context.OrderData.Tables[context.TableName].Copy();
                sellers.Columns.Add(StringDecoder.bz(-512133234), typeof(bool));
                foreach (DataRow seller in sellers.Rows) {
                    seller[StringDecoder.bz(-512133234)] = false;
                }
                chooseSeller = new FChoosePosMoveSeller();
                chooseSeller.gcSupplies.DataSource = sellers;
                if (chooseSeller.ShowDialog() == DialogResult.OK) {
                    // The first checked row wins. Its key is used in a Select filter on the
                    // original table, and a key that no longer matches aborts with an error. If
                    // nothing is checked, sellerRow stays null and the method returns false below.
                    for (i = 0; i < chooseSeller.gvSupplies.RowCount; i++) {
                        if (Convert.ToBoolean(chooseSeller.gvSupplies.GetRowCellValue(i, StringDecoder.bz(-512133234)))) {
                            found = context.OrderData.Tables[context.TableName].Select(StringDecoder.bz(-512099777) + chooseSeller.gvSupplies.GetRowCellValue(i, StringDecoder.bz(-512154765)).ToString() + StringDecoder.bz(-512144594));
                            if (found.Length != 0) {
                                sellerRow = found[0];
                                break;
                            }
                            SetOrShowErrMsg(chooseSeller.gvSupplies.GetRowCellValue(i, StringDecoder.bz(-512133919)).ToString() + StringDecoder.bz(-512103826));
                            chooseSeller.Dispose();
                            return false;
                        }
                    }
                    chooseSeller.Dispose();
                } else {
                    chooseSeller.Dispose();
                    return false;
                }
            } else {
                // A single seller is used without asking.
                sellerRow = context.OrderData.Tables[context.TableName].Rows[0];
            }

            // Changed records whether a stock movement was created in this call, and it is the
            // final return value.
            context.Changed = false;
            if (sellerRow != null) {
                createStoMove = new FCreateStoMove();
                createStoMove.Conn = Conn;
                createStoMove.order_id = context.OrderId;
                createStoMove.full_id_seller = sellerRow[StringDecoder.bz(-512154765)].ToString();
                createStoMove.partner_id = partner_id;
                createStoMove.tbPartnerName.Text = partner_name;
                createStoMove.chHasVAT.Checked = has_vat;
                createStoMove.to_warehouse_id = to_warehouse_id;
                createStoMove.db_name_seller = db_name_seller;
                createStoMove.tbCode.Text = context.OrderCode;
                // The bill-number editor is prefilled from the chosen seller row.
                createStoMove.tbBillNo.EditValue = sellerRow[StringDecoder.bz(-512133919)];
                createStoMove.isEditable = isEditable;
                if (createStoMove.ShowDialog() == DialogResult.OK) {
                    IsDBChanged = true;
                    createStoMove.Dispose();
                    context.Changed = true;
                    // Removing the processed seller leaves only sellers still needing a movement;
                    // any left means the order cannot be finished yet, so a message is shown
                    // instead.
                    context.OrderData.Tables[context.TableName].Rows.Remove(sellerRow);
                    if (context.OrderData.Tables[context.TableName].Rows.Count > 0) {
                        SetOrShowErrMsg(StringDecoder.bz(-512103691));
                    } else if (!only_create_stomove) {
                        if (order_state == StringDecoder.bz(-512151721)) {
                            decimal order_amt = 0;
                            decimal received_amt = 0;
                            if (!FormPlugin.NULL.Contains(row_order[StringDecoder.bz(-512153042)])) {
                                order_amt = Convert.ToDecimal(row_order[StringDecoder.bz(-512153042)]);
                            }
                            if (!FormPlugin.NULL.Contains(row_order[StringDecoder.bz(-512152890)])) {
                                received_amt = Convert.ToDecimal(row_order[StringDecoder.bz(-512152890)]);
                            }
                            // Asks for confirmation when the received amount is below 90% of the
                            // order amount. Example: an order of 1000 has a threshold of 900, so
                            // 850 received prompts, and answering No returns true without updating
                            // the order. 950 received goes straight on.
                            if (order_amt * 0.9m > received_amt && MessageBox.Show(StringDecoder.bz(-512103442), StringDecoder.bz(-512143273), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                                return true;
                            }
                            // The update runs in the context under the loading form, with an empty
                            // success action.
                            ShowLoading(new FLoadingForm.TheProcess(context.UpdateOrder), () => { }, StringDecoder.bz(-512101027));
                        } else {
                            SetOrShowErrMsg(StringDecoder.bz(-512104319));
                        }
                    }
                } else {
                    // A cancelled dialog may already have written data; that still counts as a
                    // change, so the caller refreshes.
                    if (createStoMove.IsDBChanged) {
                        createStoMove.Dispose();
                        IsDBChanged = true;
                        return true;
                    }
                    createStoMove.Dispose();
                    return false;
                }
            }
            return context.Changed;
        }

        /// <summary>
        /// 作废送货单（需填写备注）
        /// </summary>
        /// <param name="row_order"></param>
        /// <returns></returns>
        bool Cancel_Order(DataRow row_order) {
            // Cancels an order after the user enters a note. It returns true only when the
            // cancellation was written; a missing column, a blocked state, an aborted note dialog
            // or a failed call all give false.
            string state;
            FNoteMoving noteMoving;
            Common_Output result;
            int order_id = -1;
            string order_no = string.Empty;
            state = string.Empty;
            string partner_name = string.Empty;
            try {
                order_id = Convert.ToInt32(row_order["id"]);
                order_no = row_order["ogr_order_no"].ToString();
                state = row_order[StringDecoder.bz(-512101813)].ToString();
                row_order[StringDecoder.bz(-512102747)].ToString();
                partner_name = row_order[StringDecoder.bz(-512152859)].ToString();
            } catch {
                return false;
            }

            // Orders in either of these two states cannot be cancelled; each state has its own
            // message. The cell styler greys rows in the same two states.
            if (state == StringDecoder.bz(-512101795) || state == StringDecoder.bz(-512101766)) {
                if (state == StringDecoder.bz(-512101795)) {
                    SetOrShowErrMsg(StringDecoder.bz(-512104151));
                }
                if (state == StringDecoder.bz(-512101766)) {
                    SetOrShowErrMsg(StringDecoder.bz(-512104034));
                }
                return false;
            }

            string note = string.Empty;
            noteMoving = new FNoteMoving();
            noteMoving.lbTitle.Text = StringDecoder.bz(-512104951);
            if (noteMoving.ShowDialog() == DialogResult.OK) {
                // The trimmed note passes through ConvertAsciiToUnicode before being sent as a
                // parameter sized 300.
                note = ConvertAsciiToUnicode(noteMoving.tbNote.Text.Trim());
                noteMoving.Dispose();
            } else {
                noteMoving.Dispose();
                return false;
            }

            webapi_add_sql_param("@ogr_order_id_sto", StringDecoder.bz(-512151310), 0).value = order_id;
            webapi_add_sql_param(StringDecoder.bz(-512143018), StringDecoder.bz(-512151310), 0).value = UserID;
            webapi_add_sql_param(StringDecoder.bz(-512142997), StringDecoder.bz(-512131774), 50).value = UserLoginName;
            webapi_add_sql_param(StringDecoder.bz(-512136528), StringDecoder.bz(-512131774), 300).value = note;
            // The last argument is built from the order number and partner name around fixed text.
            result = webapi_dbres_fill(ds, StringDecoder.bz(-512104736), StringDecoder.bz(-512132488), StringDecoder.bz(-512132111), order_no + StringDecoder.bz(-512104776) + partner_name + StringDecoder.bz(-512104623));
            if (!result.is_succeeded) {
                if (result.msg != string.Empty) { SetOrShowErrMsg(result.msg); }
                return false;
            }
            IsDBChanged = true;
            return true;
        }

        /// <summary>
        /// Sends the order id with the current user's id and login name to one web call;
        /// IsDBChanged is set only when the call succeeds.
        /// </summary>
        bool Update_Order(int order_id) {
            webapi_add_sql_param("@ogr_order_id_sto", StringDecoder.bz(-512151310), 0).value = order_id;
            webapi_add_sql_param(StringDecoder.bz(-512143018), StringDecoder.bz(-512151310), 0).value = UserID;
            webapi_add_sql_param(StringDecoder.bz(-512142997), StringDecoder.bz(-512131774), 50).value = UserLoginName;
            Common_Output result = webapi_dbres_fill(ds, StringDecoder.bz(-512104684), StringDecoder.bz(-512132488), StringDecoder.bz(-512132111), StringDecoder.bz(-512105356));
            if (!result.is_succeeded) {
                if (result.msg != string.Empty) { SetOrShowErrMsg(result.msg); }
                return false;
            }
            IsDBChanged = true;
            return true;
        }

        #region 接收
        /// <summary>
        /// Needs a focused data row. A refresh follows when the form-wide IsDBChanged is true,
        /// which stays set after any earlier change in this session as well.
        /// </summary>
        private void bbiReceive_Click(object sender, ItemClickEventArgs e) {
            if (myGridView1.FocusedRowHandle < 0) { return; }

            if (!Deal_With_Order(myGridView1.GetFocusedDataRow(), false)) { return; }

            if (IsDBChanged) {
                GetData();
                GetData2();
                UpdateGVC();
            }
        }

        private void tsmiReceive_Click(object sender, EventArgs e) {
            bbiReceive_Click(null, null);
        }

        /// <summary>
        /// Same as receiving, but passes true so the order-state check and the final order update
        /// are skipped.
        /// </summary>
        private void tsmiCreateStoMove_Click(object sender, EventArgs e) {
            if (myGridView1.FocusedRowHandle < 0) { return; }

            if (!Deal_With_Order(myGridView1.GetFocusedDataRow(), true)) { return; }

            if (IsDBChanged) {
                GetData();
                GetData2();
                UpdateGVC();
            }
        }
        #endregion
        #region 作废
        private void tsmiCancel_Click(object sender, EventArgs e) {
            if (myGridView1.FocusedRowHandle < 0) { return; }

            // The list is reloaded and buttons updated after a successful cancel; GetData keeps
            // focus on the same order number.
            if (Cancel_Order(myGridView1.GetFocusedDataRow())) {
                GetData();
                UpdateGVC();
            }
        }
        #endregion
        #region 刷新
        private void bbiRefresh_Click(object sender, ItemClickEventArgs e) {
            GetData(-1);
            GetData2();
            UpdateGVC();
        }

        /// <summary>
        /// GetSalesData runs under the loading form; if its fill failed, the table lookup by name
        /// gives null and the grid shows nothing.
        /// </summary>
        private void bbiRefresh2_Click(object sender, ItemClickEventArgs e) {
            ShowLoading(GetSalesData, "正在加载...");
            gridControl2.DataSource = ds.Tables[Table_TotalPrice];
        }
        #endregion
        #region 详情
        /// <summary>
        /// Opens the Manage dialog for the focused order with callbacks to Deal_With_Order and
        /// Cancel_Order. Those callbacks do not refresh this form, so the reload happens here when
        /// Manage reports a change. Without a focused row the id lookup throws and the click is
        /// ignored.
        /// </summary>
        private void bbiViewOrderDetail_Click(object sender, ItemClickEventArgs e) {
            int order_id = -1;
            try {
                order_id = Convert.ToInt32(myGridView1.GetFocusedDataRow()["id"]);
            } catch {
                return;
            }
            Manage manage = new Manage {
                order_id = order_id,
                Conn = Conn,
                isEditable = isEditable,
                main_row = myGridView1.GetFocusedDataRow()
            };
            manage._doReceive += new _DoReceive(Deal_With_Order);
            manage._doCancel += new _DoCancel(Cancel_Order);
            manage.ShowDialog();
            if (manage.IsDBChanged) {
                GetData();
                GetData2();
                UpdateGVC();
            }
            manage.Dispose();
        }

        private void tsmiViewOrderDetail_Click(object sender, EventArgs e) {
            bbiViewOrderDetail_Click(null, null);
        }
        #endregion
        #region 公式
        private void bbiNote_Click(object sender, ItemClickEventArgs e) {
            object[] param = { string.Empty };
            // This local resultList hides the form's field of the same name and holds only the
            // other module's answer; slot 1 is its change flag.
            object[] resultList = FormPlugin.ShowModule("C15引用ID", param).resultList;
            if (resultList == null) {
                SetOrShowErrMsg("获取失败。");
                return;
            }
            if (resultList != null && resultList.Length > 1 && !FormPlugin.NULL.Contains(resultList[1]) && Convert.ToBoolean(resultList[1])) {
                GetData();
                GetData2();
                UpdateGVC();
            }
        }
        #endregion
        #region 导出
        private void bbiExport_Click(object sender, ItemClickEventArgs e) {
            // Exports the grid as shown, so filters and formatting apply to the export.
            FormPlugin.ToExcel(StringDecoder.bz(-512105284), gridControl1);
        }

        private void bbiExport2_Click(object sender, ItemClickEventArgs e) {
            FormPlugin.ToExcel(StringDecoder.bz(-512105284), gridControl2);
        }
        #endregion
        #region 单元格颜色
        /// <summary>
        /// Shared by all three views. A selected cell is drawn white on blue, overriding everything
        /// else. Rows in either blocked state are drawn light grey. Remark cells are green when
        /// is_invoiced is true. The two quantity columns are green when one rounded value is above
        /// 0 and the other rounds to 0.
        /// </summary>
        private void myBandedGrid2_RowCellStyle(object sender, RowCellStyleEventArgs e) {
            // Each sender is a BandedGridView, which derives from GridView, so the cast gives the
            // view that raised the event.
            GridView View = sender as GridView;

            // 选中格设为蓝色
            if (View.IsCellSelected(e.RowHandle, e.Column)) {
                e.Appearance.BackColor = Color.Blue;
                e.Appearance.ForeColor = Color.White;
                return;
            }

            // 跳过新插入行
            if (e.RowHandle < 0) {
                return;
            }

            if ((!FormPlugin.NULL.Contains(View.GetRowCellValue(e.RowHandle, StringDecoder.bz(-512101813))))) {
                if (View.GetRowCellValue(e.RowHandle, StringDecoder.bz(-512101813)).ToString() == StringDecoder.bz(-512101795) || View.GetRowCellValue(e.RowHandle, StringDecoder.bz(-512101813)).ToString() == StringDecoder.bz(-512101766)) {
                    e.Appearance.BackColor = Color.LightGray;
                    return;
                }

            }
            if ((e.Column.FieldName == StringDecoder.bz(-512101870) || e.Column.FieldName == StringDecoder.bz(-512101856))) {
                if ((!FormPlugin.NULL.Contains(View.GetRowCellValue(e.RowHandle, "is_invoiced"))) && Convert.ToBoolean(View.GetRowCellValue(e.RowHandle, "is_invoiced"))) {
                    e.Appearance.BackColor = Color.LightGreen;
                }
            }

            if ((e.Column.FieldName == "ActualQty" || e.Column.FieldName == StringDecoder.bz(-512101649))) {

                // Math.Round uses banker's rounding: 3.4 becomes 3 (above 0) and 0.5 becomes 0, so
                // that pair is green, while 0.6 becomes 1 and is not.
                if ((!FormPlugin.NULL.Contains(View.GetRowCellValue(e.RowHandle, StringDecoder.bz(-512101750)))) && Math.Round(Convert.ToDecimal(View.GetRowCellValue(e.RowHandle, StringDecoder.bz(-512101750))), 0) > 0
                    && (!FormPlugin.NULL.Contains(View.GetRowCellValue(e.RowHandle, StringDecoder.bz(-512101649)))) && Math.Round(Convert.ToDecimal(View.GetRowCellValue(e.RowHandle, StringDecoder.bz(-512101649))), 0) == 0) {
                    e.Appearance.BackColor = Color.LightGreen;
                }

            }

        }
        #endregion
        #region 复制
        /// <summary>
        /// Builds clipboard text from the selected cells, tab-separated within a row and joined by
        /// LineSeparator between rows, using display text so formats carry over. Example: cells A,B
        /// in one row and C,D in the next give "A\tB", the separator, then "C\tD". No selection
        /// gives an empty string.
        /// </summary>
        private string ConvertTableToString(GridView ActiveGrid) {
            string ret;
            int i;
            string _ret;
            int SelRowHandle;

            string Separator = "\t";
            string LineSeparator = StringDecoder.bz(-512131466);

            ret = string.Empty;
            for (i = 0; i < ActiveGrid.SelectedRowsCount; i++) {

                SelRowHandle = ActiveGrid.GetSelectedRows()[i];

                _ret = string.Empty;
                foreach (GridColumn item in ActiveGrid.GetSelectedCells(SelRowHandle)) {
                    _ret = _ret + (_ret != string.Empty ? Separator : string.Empty) + ActiveGrid.GetRowCellDisplayText(SelRowHandle, item);
                }
                ret = ret + (ret != string.Empty ? LineSeparator : string.Empty) + _ret;
            }

            return ret;

        }
        private void bCopy_KeyDown(object sender, KeyEventArgs e) {
            // Escape on any grid sets DialogResult to Cancel, which closes the form when it is
            // shown modally.
            if (e.KeyCode == Keys.Escape) { DialogResult = DialogResult.Cancel; return; }

            GridView d = sender as GridView;

            if (e.Control) {
                switch (e.KeyCode) {
                    case Keys.C:
                    case Keys.Insert:
                        // Copying is skipped while a cell editor is open, so the editor keeps its
                        // own text copy; Handled stops the grid's default copy.
                        if (!d.IsEditing) {
                            Clipboard.SetDataObject(ConvertTableToString(d));
                            e.Handled = true;
                        }
                        break;
                }
            }

        }
        #endregion
        #region 黑名单
        private void bbiWebSearch_Click(object sender, ItemClickEventArgs e) {
            // Opens FBlackList modally with the shared connection and edit permission; it does not
            // refresh this form.
            FBlackList blackList = new FBlackList {
                Conn = Conn,
                isEditable = isEditable
            };
            blackList.ShowDialog();
            blackList.Dispose();
        }
        #endregion

        private sealed partial class OrderSendContext {
            /// <summary>
            /// Carries per-call state for Deal_With_Order into the LoadSellers, CheckSellers and
            /// UpdateOrder callbacks run by ShowLoading.
            /// </summary>
            public PMain OwnerForm;
            public DataSet OrderData;
            public int OrderId;
            public string TableName;
            public string OrderCode;
            /// <summary>
            /// Reset to false before the seller load; Deal_With_Order stops unless the load sets it
            /// to true.
            /// </summary>
            public bool Succeeded;
            /// <summary>
            /// True once a stock movement was created in this call; this becomes Deal_With_Order's
            /// return value.
            /// </summary>
            public bool Changed;
        }

        private sealed partial class RefreshContext {
            /// <summary>
            /// Form and order id used by LoadOrders; FocusOrderId is -1 when no specific order is
            /// requested.
            /// </summary>
            public PMain Owner;
            public int FocusOrderId;
        }
    }
}
