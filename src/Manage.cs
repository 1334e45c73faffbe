/*
 * Shows one order, identified by the first plugin parameter, and lets the user act on it.
 * Manage_Load reads the header row into main_row and the top editors. Manage_Shown then loads
 * movings, the order row, moving lines, order lines and payments into the shared orderData
 * DataSet, binds them to the four grids and takes totals from the grid footer sums. Values from
 * the order row decide which action buttons stay enabled, through SetFirstTime and the limit
 * checks in Manage_Shown. Actions save the chosen seller, send, return or cancel through stored
 * procedures on FormPlugin.conn_Orion, or hand main_row to the _doReceive and _doCancel
 * subscribers; each successful action sets IsDBChanged and closes with OK, and Manage_FormClosed
 * copies that flag into resultList[1] for the caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using PluginInterface;

namespace Sto_Order_Sent
{
    public partial class Manage : FormPlugin
    {
        /// <summary>
        /// First row of the header table filled in Manage_Load. It stays null when that fill fails
        /// or returns no row. The receive handlers write the chosen seller id into it before
        /// passing it to _doReceive.
        /// </summary>
        public DataRow main_row = null;

        /// <summary>
        /// Read from the header row when the column is non-null. While true, SetFirstTime ties
        /// btnOK and both receive-line buttons to isEditable alone, whatever first_time or
        /// order_type hold.
        /// </summary>
        public bool is_have_manual_zasaherh = false;

        /// <summary>
        /// Read from the header row and only handed on to FStoMoveLines in btnMoveLines_Click;
        /// stays false when the column is null.
        /// </summary>
        private bool is_seller_vat_tulugch;

        /// <summary>
        /// Set by the seller editor's change event once loading is over, and cleared only after
        /// SaveSeller succeeds, so a failed save is attempted again on the next Leave.
        /// </summary>
        private bool is_seller_changed;

        /// <summary>
        /// Holds every table this form shows. Each fill adds or refreshes one table under a fixed
        /// name, and the grids bind directly to those tables.
        /// </summary>
        public DataSet orderData = new DataSet();

        /// <summary>
        /// Stays -1 until Manage_Load parses the first entry of paramList; every fill and
        /// stored-procedure call passes it as the order key.
        /// </summary>
        public int order_id = -1;

        /// <summary>
        /// Taken from the header row and passed as to_warehouse_id to FStoMoveLines.
        /// </summary>
        private int warehouse_id = -1;

        private string contract_code = string.Empty;

        /// <summary>
        /// Table keys inside orderData. Fills write through these fields and grids read through
        /// them, so a table must be filled under the same name it is later looked up by.
        /// </summary>
        private string table_name_moving_line = StringDecoder.bz(-512148888);

        private string table_name_moving = StringDecoder.bz(-512152533);

        private string table_name_sales_payment = StringDecoder.bz(-512152518);

        private string table_name_orders = StringDecoder.bz(-512152374);

        private string table_name_order_line = StringDecoder.bz(-512152359);

        /// <summary>
        /// Empty until Manage_Shown trims it from the order row. SetFirstTime, btnSend_Click,
        /// btnReceive_Click and SendOrder compare it with one fixed code, and the OK, spent-amount,
        /// balance-confirmation and seller-save rules apply only when it matches.
        /// </summary>
        private string order_type = string.Empty;

        /// <summary>
        /// Only set through SetFirstTime, which also refreshes the buttons that depend on it.
        /// </summary>
        private bool first_time = true;

        /// <summary>
        /// Raised with main_row and false for a whole-order receive, or with true for a line
        /// receive. A false result keeps the form open without setting IsDBChanged.
        /// </summary>
        public event PMain._DoReceive _doReceive;

        /// <summary>
        /// Raised with main_row by btnCancelReceive_Click once a linked id exists; a false result
        /// keeps the form open.
        /// </summary>
        public event PMain._DoCancel _doCancel;

        private IContainer components;
        private PanelControl pnlButtons;
        private SimpleButton btnReturn;
        private SimpleButton btnSend;
        private LabelControl lblOrderInfo;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private Panel pnlTop;
        private MemoEdit mmoTo;
        private TextEdit txbOrderCode;
        private LabelControl lblDocDate;
        private LabelControl lblOrderCode;
        private XtraTabControl tabMain;
        private XtraTabPage tpMovingLine;
        private XtraTabPage tpMovings;
        public GridControl gcMovings;
        private BandedGridView gvMovings;
        private BandedGridColumn colMovings1;
        private BandedGridColumn colMovings2;
        private BandedGridColumn colMovings4;
        private BandedGridColumn colMovings5;
        private Panel pnlMovingsTop;
        private SimpleButton btnExport;
        private SimpleButton btnCancelReceive;
        private GridBand bandMovings1;
        private BandedGridColumn colMovings3;
        private GridBand bandMovings2;
        private LabelControl lblOrderAmt;
        private LabelControl lblOrderVATAmt;
        private LabelControl lblPaymentAmt;
        private MemoEdit memoDifference;
        private TextEdit txbOrderAmt;
        private TextEdit txbPaymentAmt;
        private TextEdit txbOrderVATAmt;
        private DateEdit dateDocDate;
        private GroupBox grpPayment;
        private LabelControl lblDate;
        private DateEdit txbDate;
        private LabelControl lblSellerWarehouse;
        private TextEdit txbSellerWarehouse;
        private LabelControl lblBalance;
        private CalcEdit spnBalance;
        private LabelControl lblCost;
        private CalcEdit spnCost;
        private LabelControl lblMinusCost;
        private CalcEdit spnMinusCost;
        private SimpleButton btnReceiveLine2;
        private XtraTabPage tpOrderLine;
        private Panel pnlOrderLineTop;
        private SimpleButton btnMoveLines;
        public GridControl gcSuppliesAndMoves;
        private ContextMenuStrip cmsOrderLine;
        private ToolStripMenuItem miMoveLines;
        private ToolStripMenuItem miBrowseSales;
        private SimpleButton btnBrowseSales;
        private SimpleButton btnReceiveLine;
        private _btnEdit baraa_birjuulegch_dialog;
        private LabelControl lblSeller;
        private LabelControl lblTo;
        private GridControl gcMovingLine;
        private BandedGridView gvMovingLine;
        private GridBand bandMovingLine1;
        private BandedGridColumn colMovingLine1;
        private BandedGridColumn colMovingLine2;
        private GridBand bandMovingLine2;
        private BandedGridColumn colMovingLine3;
        private BandedGridColumn colMovingLine4;
        private BandedGridColumn colMovingLine5;
        private BandedGridColumn colMovingLine6;
        private BandedGridColumn colMovingLine7;
        private BandedGridColumn colMovingLine8;
        private GridBand bandMovingLine3;
        private BandedGridColumn colMovingLine9;
        private BandedGridColumn colMovingLine10;
        private BandedGridColumn colMovingLine11;
        private GridBand bandMovingLine4;
        private BandedGridColumn colMovingLine12;
        private BandedGridColumn colMovingLine13;
        private GridBand bandMovingLine5;
        private BandedGridColumn colMovingLine14;
        private BandedGridColumn colMovingLine15;
        private BandedGridColumn colMovingLine16;
        private GridBand bandMovingLine6;
        private BandedGridColumn colMovingLine17;
        private BandedGridColumn colMovingLine18;
        private LabelControl lblSpentAmt;
        private CalcEdit spnSpentAmt;
        private BandedGridView gvOrderLine;
        private BandedGridColumn colOrderLine1;
        private BandedGridColumn colOrderLine2;
        private BandedGridColumn colOrderLine3;
        private BandedGridColumn colOrderLine4;
        private BandedGridColumn colOrderLine5;
        private BandedGridColumn colOrderLine6;
        private BandedGridColumn colOrderLine7;
        private BandedGridColumn colOrderLine8;
        private GridBand bandOrderLine1;
        private GridBand bandOrderLine2;
        private GridBand bandOrderLine3;
        private BandedGridColumn colOrderLine9;
        private PanelControl pnlButtons2;
        private SimpleButton btnReceive;
        private SimpleButton btnCancelReceive2;
        private SimpleButton btnReturn2;
        private LabelControl lblOrderInfo2;
        private XtraTabPage tpPayment;
        public GridControl gcPayment;
        private GridView gvPayment;
        private GridColumn colPayment1;
        private GridColumn colPayment2;
        private GridColumn colPayment3;
        private Panel pnlPaymentTop;
        private LabelControl lblPaymentInfo;
        private LabelControl lblVATPaymentAmt;
        private TextEdit txbVATPaymentAmt;

        /// <summary>
        /// One RowCellStyle handler and one KeyDown handler serve all three banded views, so
        /// selection colouring, the zero-difference highlight, Escape and copy behave the same in
        /// each grid.
        /// </summary>
        public Manage()
        {
            InitializeComponent();
            // Images come from the shared _static.rm resource manager after InitializeComponent. A
            // missing resource gives a null image, while an object of another type throws
            // InvalidCastException here.
            btnOK.Image = (Image)_static.rm.GetObject(StringDecoder.bz(-512132567));
            btnCancel.Image = (Image)_static.rm.GetObject(StringDecoder.bz(-512152335));
            btnExport.Image = (Image)_static.rm.GetObject(StringDecoder.bz(-512152446));
            //
            gvMovingLine.RowCellStyle += new RowCellStyleEventHandler(gridView_RowCellStyle);
            gvMovingLine.KeyDown += new KeyEventHandler(gridView_KeyDown);
            gvOrderLine.RowCellStyle += new RowCellStyleEventHandler(gridView_RowCellStyle);
            gvOrderLine.KeyDown += new KeyEventHandler(gridView_KeyDown);
            gvMovings.RowCellStyle += new RowCellStyleEventHandler(gridView_RowCellStyle);
            gvMovings.KeyDown += new KeyEventHandler(gridView_KeyDown);
        }

        private bool GetFirstTime()
        {
            return first_time;
        }

        /// <summary>
        /// When value is true or the manual flag is set, each of the three buttons is enabled only
        /// if isEditable holds and either order_type equals the fixed code or the manual flag is
        /// set; otherwise all three are disabled. For example, isEditable true, value true, a
        /// different order_type and the manual flag false give disabled. The manual flag alone
        /// gives enabled, even when value is false.
        /// </summary>
        private void SetFirstTime(bool value)
        {
            first_time = value;
            if (first_time || is_have_manual_zasaherh)
            {
                btnOK.Enabled = isEditable && (order_type == StringDecoder.bz(-512151721) || is_have_manual_zasaherh);
                btnReceiveLine.Enabled = isEditable && (order_type == StringDecoder.bz(-512151721) || is_have_manual_zasaherh);
                btnReceiveLine2.Enabled = isEditable && (order_type == StringDecoder.bz(-512151721) || is_have_manual_zasaherh);
            }
            else
            {
                btnOK.Enabled = false;
                btnReceiveLine.Enabled = false;
                btnReceiveLine2.Enabled = false;
            }
        }

        #region --- Public ---

        /// <summary>
        /// baraa_birjuulegch_dialog._topmost-оор дуудагдана
        /// </summary>
        private void baraa_birjuulegch_dialog_topmost()
        {
            // Subscribed to the dialog's _topmost event in Manage_Load; it clears this form's
            // TopMost flag.
            TopMost = false;
        }

        /// <summary>
        /// Paints cell-selected cells white on blue before any other rule, so selection shows even
        /// on rows with negative handles. After that, only data rows are coloured.
        /// </summary>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if ((sender as GridView).IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = System.Drawing.Color.Blue;
                e.Appearance.ForeColor = System.Drawing.Color.White;
                return;
            }
            if (e.RowHandle < 0) return;
            // This column is the one FillOrderLine fills with line amount minus sales amount. A
            // null or zero value turns the cell light green, e.g. 150 minus 150 gives 0 and green.
            if (e.Column.FieldName == StringDecoder.bz(-512152434) && (FormPlugin.NULL.Contains(e.CellValue) || Convert.ToDecimal(e.CellValue) == 0)) e.Appearance.BackColor = Color.LightGreen;
        }

        /// <summary>
        /// Хуулж авах хэсэг
        /// </summary>
        private string GetSelectedCellsText(GridView view)
        {
            // Builds the text row by row: the display texts of the selected cells are joined by
            // cellSeparator, and the rows by rowSeparator, with separators only between items. For
            // rows holding cells A, B and C, the result is A, cellSeparator, B, rowSeparator, C.
            // The test looks at the text built so far, so leading cells with empty display text
            // add no separator.
            string text;
            string cellSeparator = StringDecoder.bz(-512131474);
            string rowSeparator = StringDecoder.bz(-512131466);
            text = string.Empty;
            for (int i = 0; i < view.SelectedRowsCount; i++)
            {
                // GetSelectedRows yields the handles of rows that contain selected cells, and
                // GetSelectedCells then limits each row to its selected columns.
                int rowHandle = view.GetSelectedRows()[i];
                string rowText = string.Empty;
                foreach (GridColumn item in view.GetSelectedCells(rowHandle))
                {
                    rowText = rowText + ((rowText != string.Empty) ? cellSeparator : string.Empty) + view.GetRowCellDisplayText(rowHandle, item);
                }
                text = text + ((text != string.Empty) ? rowSeparator : string.Empty) + rowText;
            }
            return text;
        }

        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape in any of the grids closes the form as cancelled, before the copy check runs.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            GridView gridView = sender as GridView;
            // Ctrl+C or Ctrl+Insert outside an edit puts the selected cells' display text on the
            // clipboard. Marking the key handled stops the grid's default processing of it.
            if (e.Control && (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert) && !gridView.IsEditing)
            {
                Clipboard.SetDataObject(GetSelectedCellsText(gridView));
                e.Handled = true;
            }
        }

        private void Manage_Load(object sender, EventArgs e)
        {
            // Without parameters, neither the order id nor main_row is loaded here, so main_row
            // must already be set by the caller; otherwise the null check below cancels the form.
            if (paramList != null && paramList.Length != 0)
            {
                order_id = Convert.ToInt32(paramList[0]);
                // Default result for the caller; index 1 is overwritten with IsDBChanged in
                // Manage_FormClosed.
                resultList = new object[]
                {
                    -1,
                    false
                };
                SetPermissionVars(GetType().Namespace);
                // The shared connection is reopened here only when it is missing or not open;
                // LoadMovings replaces it again in Manage_Shown.
                if (FormPlugin.conn_Orion == null || FormPlugin.conn_Orion.State != ConnectionState.Open)
                {
                    FormPlugin.ShowLoading(new FLoadingForm.TheProcess(ReopenConnOrion), StringDecoder.bz(-512151812));
                }
                // A failed fill returns from the whole method, leaving main_row null and the
                // editors unset. An error text is shown only when the result carries one.
                Common_Output result = webapi_dbres_fill(orderData, StringDecoder.bz(-512152419) + order_id, StringDecoder.bz(-512132488), StringDecoder.bz(-512132111), StringDecoder.bz(-512151196));
                if (!result.is_succeeded)
                {
                    if (result.msg != string.Empty)
                    {
                        FormPlugin.SetOrShowErrMsg(result.msg);
                    }
                    return;
                }
                // Only the first header row is used; an empty result cancels the form and reports
                // the order id.
                if (orderData.Tables[StringDecoder.bz(-512132111)].Rows.Count > 0)
                {
                    main_row = orderData.Tables[StringDecoder.bz(-512132111)].Rows[0];
                }
                else
                {
                    DialogResult = DialogResult.Cancel;
                    MessageBox.Show(order_id + StringDecoder.bz(-512152228));
                    return;
                }
            }
            // Configures the seller editor with a query built around order_id before main_row
            // supplies its initial choice.
            baraa_birjuulegch_dialog._moduleName = StringDecoder.bz(-512132877);
            baraa_birjuulegch_dialog._sSQL = StringDecoder.bz(-512132991) + order_id + StringDecoder.bz(-512133524);
            baraa_birjuulegch_dialog._sViewValue = StringDecoder.bz(-512133596);
            baraa_birjuulegch_dialog._topmost += new _btnEdit.topmost(baraa_birjuulegch_dialog_topmost);
            // 
            if (main_row != null)
            {
                //
                txbDate.EditValue = main_row[StringDecoder.bz(-512152107)];
                txbOrderCode.EditValue = main_row[StringDecoder.bz(-512152081)];
                // Initial seller choice, in this order: the first header column when non-null,
                // else the second; else the id of the first row in the editor's own data that
                // matches a filter built from a header value. With no match, _choosed_id stays -1,
                // which SaveSeller and the receive actions reject.
                if (!FormPlugin.NULL.Contains(main_row[StringDecoder.bz(-512152070)])) baraa_birjuulegch_dialog._choosed_id = Convert.ToInt32(main_row[StringDecoder.bz(-512152070)]);
                else if (!FormPlugin.NULL.Contains(main_row[StringDecoder.bz(-512152173)])) baraa_birjuulegch_dialog._choosed_id = Convert.ToInt32(main_row[StringDecoder.bz(-512152173)]);
                else
                {
                    DataRow[] found = baraa_birjuulegch_dialog.ds.Tables[0].Select(StringDecoder.bz(-512152141) + main_row[StringDecoder.bz(-512152131)].ToString() + StringDecoder.bz(-512144594));
                    if (found.Length != 0) baraa_birjuulegch_dialog._choosed_id = Convert.ToInt32(found[0][StringDecoder.bz(-512131457)]);
                }
                warehouse_id = Convert.ToInt32(main_row[StringDecoder.bz(-512153008)]);
                contract_code = main_row[StringDecoder.bz(-512152984)].ToString();
                txbSellerWarehouse.EditValue = main_row[StringDecoder.bz(-512152963)];
                dateDocDate.EditValue = main_row[StringDecoder.bz(-512131168)];
                mmoTo.EditValue = main_row[StringDecoder.bz(-512153068)];
                spnMinusCost.EditValue = main_row[StringDecoder.bz(-512153042)];
                spnCost.EditValue = main_row[StringDecoder.bz(-512152890)];
                // Provisional balance from the header values; Manage_Shown and the fill methods
                // replace it with cost minus spent amount.
                spnBalance.Value = spnMinusCost.Value - spnCost.Value;
                // A DBNull value turns into an empty string, so a null column shows only the
                // prefix.
                txbOrderVATAmt.EditValue = StringDecoder.bz(-512152867) + main_row[StringDecoder.bz(-512152859)]?.ToString();
                txbOrderAmt.EditValue = StringDecoder.bz(-512152867) + main_row[StringDecoder.bz(-512152837)]?.ToString();
                txbVATPaymentAmt.EditValue = StringDecoder.bz(-512152867) + main_row[StringDecoder.bz(-512152946)]?.ToString();
                txbPaymentAmt.EditValue = StringDecoder.bz(-512152867) + main_row[StringDecoder.bz(-512152131)]?.ToString();
                memoDifference.EditValue = main_row[StringDecoder.bz(-512152932)];
                //
                if (!FormPlugin.NULL.Contains(main_row[StringDecoder.bz(-512152911)])) is_have_manual_zasaherh = Convert.ToBoolean(main_row[StringDecoder.bz(-512152911)]);
                if (!FormPlugin.NULL.Contains(main_row[StringDecoder.bz(-512152756)])) is_seller_vat_tulugch = Convert.ToBoolean(main_row[StringDecoder.bz(-512152756)]);
            }
            else
            {
                DialogResult = DialogResult.Cancel;
                MessageBox.Show(order_id + StringDecoder.bz(-512152736));
                return;
            }
            //
            if (!isEditable)
            {
                btnOK.Enabled = false;
                btnSend.Enabled = false;
                btnReceive.Enabled = false;
                btnReturn.Enabled = false;
                btnReturn2.Enabled = false;
                btnCancelReceive.Enabled = false;
                btnCancelReceive2.Enabled = false;
                btnReceiveLine.Enabled = false;
                btnReceiveLine2.Enabled = false;
            }
        }

        private void Manage_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Passes IsDBChanged back in slot 1; the guard covers the case where Manage_Load
            // created no resultList.
            if (resultList != null && resultList.Length > 1)
            {
                resultList[1] = IsDBChanged;
            }
        }

        private void Manage_Shown(object sender, EventArgs e)
        {
            // LoadMovings reopens the connection and fills the movings and order tables. If either
            // step fails, the order table is missing or empty and the form is cancelled here.
            FormPlugin.ShowLoading(new FLoadingForm.TheProcess(LoadMovings));
            if (orderData.Tables.IndexOf(table_name_orders) < 0 || orderData.Tables[table_name_orders].Rows.Count == 0)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            gcMovings.DataSource = orderData.Tables[table_name_moving];
            //
            var orders_row = orderData.Tables[table_name_orders].Rows[0];
            this.lblOrderInfo.Text = orders_row[StringDecoder.bz(-512152591)].ToString();
            lblOrderInfo2.Text = orders_row[StringDecoder.bz(-512152591)].ToString();
            this.order_type = orders_row[StringDecoder.bz(-512152693)].ToString().Trim();
            string order_status_code = orders_row[StringDecoder.bz(-512152675)].ToString().Trim();
            // Defaults used when a column is null: amount 1000 and every limit -1. With null
            // limits, the amount is therefore above limit_max and SetFirstTime receives false.
            decimal amount = 1000;
            decimal amount_other = decimal.MinusOne;
            decimal limit_top = decimal.MinusOne;
            decimal limit_min = decimal.MinusOne;
            decimal limit_max = decimal.MinusOne;
            decimal linked_id = decimal.MinusOne;
            bool compare_quantities = true;
            bool is_blocked = false;
            bool is_other = false;
            //
            if (!FormPlugin.NULL.Contains(orders_row[StringDecoder.bz(-512152649)]))
                amount = Convert.ToDecimal(orders_row[StringDecoder.bz(-512152649)]);
            if (!FormPlugin.NULL.Contains(orders_row[StringDecoder.bz(-512153527)]))
                compare_quantities = Convert.ToBoolean(orders_row[StringDecoder.bz(-512153527)]);
            if (!FormPlugin.NULL.Contains(orders_row[StringDecoder.bz(-512153499)]))
                is_blocked = Convert.ToBoolean(orders_row[StringDecoder.bz(-512153499)]);
            if (!FormPlugin.NULL.Contains(orders_row[StringDecoder.bz(-512153597)]))
                amount_other = Convert.ToDecimal(orders_row[StringDecoder.bz(-512153597)]);
            if (!FormPlugin.NULL.Contains(orders_row[StringDecoder.bz(-512153579)]))
                is_other = Convert.ToBoolean(orders_row[StringDecoder.bz(-512153579)]);
            if (!FormPlugin.NULL.Contains(orders_row[StringDecoder.bz(-512153549)]))
                limit_top = Convert.ToDecimal(orders_row[StringDecoder.bz(-512153549)]);
            if (!FormPlugin.NULL.Contains(orders_row[StringDecoder.bz(-512153404)]))
                limit_min = Convert.ToDecimal(orders_row[StringDecoder.bz(-512153404)]);
            if (!FormPlugin.NULL.Contains(orders_row[StringDecoder.bz(-512153376)]))
                limit_max = Convert.ToDecimal(orders_row[StringDecoder.bz(-512153376)]);
            if (!FormPlugin.NULL.Contains(orders_row[StringDecoder.bz(-512153345)]))
                linked_id = Convert.ToInt32(orders_row[StringDecoder.bz(-512153345)]);
            //
            if (amount > limit_max || amount < limit_min || !compare_quantities || is_blocked) SetFirstTime(false);
            else SetFirstTime(true);
            if (!GetFirstTime())
            {
                btnSend.Enabled = false;
                btnReceive.Enabled = false;
            }
            // Return is disabled when the status equals one fixed code. When quantities are
            // compared, it is also disabled if limit_max is below limit_top and the amount is
            // outside the limits, or if limit_max equals limit_top and the amount is below
            // limit_min. Without comparison, any is_other order is excluded and amount_other is
            // tested instead. Example: limit_top 10000, min 0, max 5000 and amount 6000 disables
            // return; with limit_top 5000, the same amount fails only if it is below 0, so return
            // stays on.
            if (order_status_code == StringDecoder.bz(-512153447)
                || (compare_quantities && ((limit_max < limit_top && (amount > limit_max || amount < limit_min)) || (limit_max == limit_top && amount < limit_min)))
                || (!compare_quantities && (is_other || (!is_other && ((limit_max < limit_top && (amount_other > limit_max || amount_other < limit_min)) || (limit_max == limit_top && amount_other < limit_min))))))
            {
                btnReturn.Enabled = false;
                btnReturn2.Enabled = false;
            }
            else
            {
                // Enabled return buttons get a tooltip built around a value from the order row.
                btnReturn.ToolTip = StringDecoder.bz(-512153430) + orders_row[StringDecoder.bz(-512153422)].ToString() + StringDecoder.bz(-512153276);
                btnReturn2.ToolTip = StringDecoder.bz(-512153430) + orders_row[StringDecoder.bz(-512153422)].ToString() + StringDecoder.bz(-512153276);
            }
            // Cancel-receive needs a linked id and compared quantities; the id keeps its -1
            // default when the column is null.
            if (linked_id == decimal.MinusOne || !compare_quantities)
            {
                btnCancelReceive.Enabled = false;
                btnCancelReceive2.Enabled = false;
            }
            //
            FormPlugin.ShowLoading(new FLoadingForm.TheProcess(LoadLines), StringDecoder.bz(-512153229));
            gcMovingLine.DataSource = orderData.Tables[table_name_moving_line];
            spnMinusCost.Value = Convert.ToDecimal(gvMovingLine.Columns[StringDecoder.bz(-512153212)].SummaryItem.SummaryValue);
            spnCost.Value = Convert.ToDecimal(gvMovingLine.Columns[StringDecoder.bz(-512133754)].SummaryItem.SummaryValue);
            gcSuppliesAndMoves.DataSource = orderData.Tables[table_name_order_line];
            spnSpentAmt.Value = Convert.ToDecimal(gvOrderLine.Columns[StringDecoder.bz(-512153187)].SummaryItem.SummaryValue);
            spnBalance.Value = spnCost.Value - spnSpentAmt.Value;
            gcPayment.DataSource = orderData.Tables[table_name_sales_payment];
            // baraa_birjuulegch_dialog_valuechanged ignores changes while isLoading is true;
            // clearing it here lets later edits mark the seller as changed.
            isLoading = false;
        }

        /// <summary>
        /// MovingLine
        /// </summary>
        private void FillMovingLine(bool justData)
        {
            // Fills the moving-line table through webapi_dbres_fill. On failure it returns before
            // any local merge or on-screen refresh.
            Common_Output result = webapi_dbres_fill(orderData, StringDecoder.bz(-512153163) + order_id, StringDecoder.bz(-512132488), table_name_moving_line, StringDecoder.bz(-512154018));
            if (!result.is_succeeded)
            {
                if (result.msg != string.Empty)
                {
                    FormPlugin.SetOrShowErrMsg(result.msg);
                }
                return;
            }
            // When is_db_online is false, a local query keyed by order_id supplies the moved
            // quantity and amount, which are merged into the rows just fetched.
            if (!FormPlugin.is_db_online)
            {
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(StringDecoder.bz(-512154093), Conn);
                sqlDataAdapter.SelectCommand.Parameters.Add(StringDecoder.bz(-512134164), SqlDbType.Int).Value = order_id;
                DataSet dataSet = new DataSet();
                try
                {
                    sqlDataAdapter.Fill(dataSet, StringDecoder.bz(-512132111));
                }
                catch (Exception ex)
                {
                    // On a query error, the adapter and the local dataset are released and the
                    // message is shown; orderData keeps the fetched rows without the merge.
                    sqlDataAdapter.SelectCommand.Parameters.Clear();
                    sqlDataAdapter.Dispose();
                    dataSet.Tables.Clear();
                    dataSet.Dispose();
                    FormPlugin.SetOrShowErrMsg(StringDecoder.bz(-512151983) + ex.Message);
                    return;
                }
                sqlDataAdapter.SelectCommand.Parameters.Clear();
                sqlDataAdapter.Dispose();
                // Nested scan that matches rows by their id text. Matched rows get one copied
                // column, moved values that default to 0 when null, and remainders of line minus
                // moved. For example, quantity 10 with 4 moved leaves 6, and amount 200 with 80
                // moved leaves 120. Unmatched rows keep their fetched values.
                foreach (DataRow dataRow in orderData.Tables[table_name_moving_line].Rows)
                {
                    foreach (DataRow dataRow2 in dataSet.Tables[0].Rows)
                    {
                        if (dataRow[StringDecoder.bz(-512145305)].ToString() == dataRow2[StringDecoder.bz(-512138380)].ToString())
                        {
                            decimal moved_qty = 0;
                            decimal line_qty = 0;
                            decimal moved_amount = 0;
                            decimal line_amount = 0;
                            dataRow[StringDecoder.bz(-512153719)] = dataRow2[StringDecoder.bz(-512153719)];
                            if (!FormPlugin.NULL.Contains(dataRow2[StringDecoder.bz(-512153698)])) moved_qty = Convert.ToDecimal(dataRow2[StringDecoder.bz(-512153698)]);
                            if (!FormPlugin.NULL.Contains(dataRow[StringDecoder.bz(-512133848)])) line_qty = Convert.ToDecimal(dataRow[StringDecoder.bz(-512133848)]);
                            if (!FormPlugin.NULL.Contains(dataRow2[StringDecoder.bz(-512153687)])) moved_amount = Convert.ToDecimal(dataRow2[StringDecoder.bz(-512153687)]);
                            if (!FormPlugin.NULL.Contains(dataRow[StringDecoder.bz(-512133754)])) line_amount = Convert.ToDecimal(dataRow[StringDecoder.bz(-512133754)]);
                            dataRow[StringDecoder.bz(-512153698)] = moved_qty;
                            dataRow[StringDecoder.bz(-512153687)] = moved_amount;
                            dataRow[StringDecoder.bz(-512154560)] = line_qty - moved_qty;
                            dataRow[StringDecoder.bz(-512154534)] = line_amount - moved_amount;
                        }
                    }
                }
                dataSet.Tables.Clear();
                dataSet.Dispose();
            }
            // The balance uses the spnSpentAmt already shown, so callers that also change order
            // lines run FillOrderLine afterwards, as btnMoveLines_Click does.
            if (!justData)
            {
                gcMovingLine.DataSource = orderData.Tables[table_name_moving_line];
                spnMinusCost.Value = Convert.ToDecimal(gvMovingLine.Columns[StringDecoder.bz(-512153212)].SummaryItem.SummaryValue);
                spnCost.Value = Convert.ToDecimal(gvMovingLine.Columns[StringDecoder.bz(-512133754)].SummaryItem.SummaryValue);
                spnBalance.Value = spnCost.Value - spnSpentAmt.Value;
            }
        }

        /// <summary>
        /// OrderLine
        /// </summary>
        private void FillOrderLine(bool justData)
        {
            DataRow dataRow;
            DataSet dataSet;
            SqlDataAdapter sqlDataAdapter;
            // The focused handle is saved, and the user's filter and sort are cleared before the
            // refill, so the handle is restored against the unfiltered row order.
            int rowHandle = gvOrderLine.FocusedRowHandle;
            gvOrderLine.ActiveFilter.Clear();
            gvOrderLine.SortInfo.Clear();
            Common_Output result = webapi_dbres_fill(orderData, StringDecoder.bz(-512154508) + order_id, StringDecoder.bz(-512132488), table_name_order_line, StringDecoder.bz(-512154592));
            if (!result.is_succeeded)
            {
                if (result.msg != string.Empty)
                {
                    FormPlugin.SetOrShowErrMsg(result.msg);
                }
                return;
            }
            //
            if (!FormPlugin.is_db_online)
            {
                sqlDataAdapter = new SqlDataAdapter(StringDecoder.bz(-512154375), Conn);
                sqlDataAdapter.SelectCommand.Parameters.Add(StringDecoder.bz(-512134164), SqlDbType.Int).Value = order_id;
                dataSet = new DataSet();
                try
                {
                    sqlDataAdapter.Fill(dataSet, StringDecoder.bz(-512132111));
                }
                catch (Exception ex)
                {
                    sqlDataAdapter.SelectCommand.Parameters.Clear();
                    sqlDataAdapter.Dispose();
                    dataSet.Tables.Clear();
                    dataSet.Dispose();
                    FormPlugin.SetOrShowErrMsg(StringDecoder.bz(-512154938) + ex.Message);
                    return;
                }
                //
                sqlDataAdapter.SelectCommand.Parameters.Clear();
                sqlDataAdapter.Dispose();
                foreach (DataRow lineRow in orderData.Tables[table_name_order_line].Rows)
                {
                    foreach (DataRow dataRow2 in dataSet.Tables[0].Rows)
                    {
                        if (lineRow[StringDecoder.bz(-512154765)].ToString() == dataRow2[StringDecoder.bz(-512154876)].ToString())
                        {
                            decimal line_amount = 0;
                            decimal sales_amount = 0;
                            if (!FormPlugin.NULL.Contains(lineRow[StringDecoder.bz(-512133754)])) line_amount = Convert.ToDecimal(lineRow[StringDecoder.bz(-512133754)]);
                            if (!FormPlugin.NULL.Contains(dataRow2[StringDecoder.bz(-512153187)])) sales_amount = Convert.ToDecimal(dataRow2[StringDecoder.bz(-512153187)]);
                            lineRow[StringDecoder.bz(-512154842)] = dataRow2[StringDecoder.bz(-512154822)];
                            lineRow[StringDecoder.bz(-512154684)] = dataRow2[StringDecoder.bz(-512154684)];
                            lineRow[StringDecoder.bz(-512154671)] = dataRow2[StringDecoder.bz(-512154671)];
                            lineRow[StringDecoder.bz(-512154655)] = dataRow2[StringDecoder.bz(-512154655)];
                            lineRow[StringDecoder.bz(-512153187)] = dataRow2[StringDecoder.bz(-512153187)];
                            lineRow[StringDecoder.bz(-512152434)] = line_amount - sales_amount;
                            dataRow2[StringDecoder.bz(-512154639)] = true;
                        }
                    }
                }
                // Local rows picked by this filter, which is evaluated after the marker updates
                // above, become new order lines. They carry the copied columns and a difference of
                // minus their sales amount, so a sales amount of 150 gives -150.
                foreach (DataRow dataRow2 in dataSet.Tables[0].Select(StringDecoder.bz(-512154752)))
                {
                    decimal sales_amount = 0;
                    if (!FormPlugin.NULL.Contains(dataRow2[StringDecoder.bz(-512153187)])) sales_amount = Convert.ToDecimal(dataRow2[StringDecoder.bz(-512153187)]);
                    dataRow = orderData.Tables[table_name_order_line].NewRow();
                    dataRow[StringDecoder.bz(-512154765)] = dataRow2[StringDecoder.bz(-512154876)];
                    dataRow[StringDecoder.bz(-512154842)] = dataRow2[StringDecoder.bz(-512154822)];
                    dataRow[StringDecoder.bz(-512154684)] = dataRow2[StringDecoder.bz(-512154684)];
                    dataRow[StringDecoder.bz(-512154671)] = dataRow2[StringDecoder.bz(-512154671)];
                    dataRow[StringDecoder.bz(-512154655)] = dataRow2[StringDecoder.bz(-512154655)];
                    dataRow[StringDecoder.bz(-512153187)] = dataRow2[StringDecoder.bz(-512153187)];
                    dataRow[StringDecoder.bz(-512152434)] = decimal.MinusOne * sales_amount;
                    orderData.Tables[table_name_order_line].Rows.Add(dataRow);
                }
                dataSet.Tables.Clear();
                dataSet.Dispose();
            }
            // Rebinding refreshes the spent amount and the balance from the new footer sum. Focus
            // is then restored by row index, clamped to the last row: focus 7 with 5 rows left
            // moves to 4.
            if (!justData)
            {
                gcSuppliesAndMoves.DataSource = orderData.Tables[table_name_order_line];
                spnSpentAmt.Value = Convert.ToDecimal(gvOrderLine.Columns[StringDecoder.bz(-512153187)].SummaryItem.SummaryValue);
                spnBalance.Value = spnCost.Value - spnSpentAmt.Value;
                //
                if (rowHandle > -1)
                {
                    if (gvOrderLine.RowCount > rowHandle)
                    {
                        gvOrderLine.FocusedRowHandle = rowHandle;
                    }
                    else
                    {
                        gvOrderLine.FocusedRowHandle = gvOrderLine.RowCount - 1;
                    }
                }
            }
        }

        /// <summary>
        /// SalesPayment
        /// </summary>
        private void FillSalesPayment(bool justData)
        {
            // The order id parameter is registered on the shared FormPlugin.DBRes just before
            // Fill, the same pairing that LoadMovings uses.
            FormPlugin.DBRes.AddParam(new SqlParameter(StringDecoder.bz(-512134164), SqlDbType.Int)).Value = order_id;
            FormPlugin.DBRes.Fill(orderData, StringDecoder.bz(-512154729) + order_id, table_name_sales_payment, CommandType.Text, false, FormPlugin.conn_Orion, null);
            if (!justData)
            {
                gcPayment.DataSource = orderData.Tables[table_name_sales_payment];
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The form closes with OK only after the seller is saved; on failure it stays open
            // with the error shown.
            if (!SaveSeller())
            {
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private bool SaveSeller()
        {
            // A missing seller choice (-1) is rejected before any database work.
            string text = string.Empty;
            if (baraa_birjuulegch_dialog._choosed_id == -1)
            {
                text += StringDecoder.bz(-512155525);
            }
            if (text != string.Empty)
            {
                FormPlugin.SetOrShowErrMsg(text);
                return false;
            }
            //
            SqlCommand sqlCommand = new SqlCommand(StringDecoder.bz(-512155412), FormPlugin.conn_Orion);
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Parameters.Add(StringDecoder.bz(-512134164), SqlDbType.Int).Value = order_id;
            sqlCommand.Parameters.Add(StringDecoder.bz(-512155377), SqlDbType.Int).Value = baraa_birjuulegch_dialog._choosed_id;
            sqlCommand.Parameters.Add(StringDecoder.bz(-512143018), SqlDbType.Int).Value = FormPlugin.UserID;
            sqlCommand.Parameters.Add(StringDecoder.bz(-512142997), SqlDbType.NVarChar, 50).Value = FormPlugin.UserLoginName;
            try
            {
                sqlCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                sqlCommand.Parameters.Clear();
                sqlCommand.Dispose();
                FormPlugin.SetOrShowErrMsg(StringDecoder.bz(-512155355) + ex.Message);
                return false;
            }
            sqlCommand.Parameters.Clear();
            sqlCommand.Dispose();
            // btnOK_Click, btnReceive_Click, btnReceiveLine_Click, SendOrder and SaveChangedSeller
            // continue only when this returns true.
            IsDBChanged = true;
            return true;
        }

        private void btnCancelReceive_Click(object sender, EventArgs e)
        {
            // The linked id comes from the order row loaded in Manage_Shown. The -1 default, also
            // used when the column is null, stops the action with a message.
            int linked_id = -1;
            if (orderData.Tables[table_name_orders].Rows.Count > 0 && !FormPlugin.NULL.Contains(orderData.Tables[table_name_orders].Rows[0][StringDecoder.bz(-512153345)]))
            {
                linked_id = Convert.ToInt32(orderData.Tables[table_name_orders].Rows[0][StringDecoder.bz(-512153345)]);
            }
            if (linked_id == -1)
            {
                MessageBox.Show(StringDecoder.bz(-512155142));
                return;
            }
            // The subscriber performs the cancel; a false result leaves the form open and
            // IsDBChanged unchanged.
            if (!_doCancel(main_row))
            {
                return;
            }
            IsDBChanged = true;
            DialogResult = DialogResult.OK;
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            FNoteMoving fNoteMoving;
            // The context object carries this form and the collected note into
            // context.ReturnOrder.
            MovingNoteContext context = new MovingNoteContext();
            context.owner = this;
            int buyer_partner_id = -1;
            string order_status_code = string.Empty;
            bool is_returned = false;
            // Buyer id, status and returned flag are read only when the buyer id is non-null;
            // otherwise the defaults fail the check below.
            if (orderData.Tables[table_name_orders].Rows.Count > 0 && !FormPlugin.NULL.Contains(orderData.Tables[table_name_orders].Rows[0][StringDecoder.bz(-512155217)]))
            {
                buyer_partner_id = Convert.ToInt32(orderData.Tables[table_name_orders].Rows[0][StringDecoder.bz(-512155217)]);
                order_status_code = orderData.Tables[table_name_orders].Rows[0][StringDecoder.bz(-512152675)].ToString();
                is_returned = Convert.ToBoolean(orderData.Tables[table_name_orders].Rows[0][StringDecoder.bz(-512156090)]);
            }
            // Refuses when there is no buyer, when the status is empty, or when the status equals
            // the code that Manage_Shown also uses to disable return.
            if (buyer_partner_id == -1 || order_status_code == string.Empty || order_status_code == StringDecoder.bz(-512153447))
            {
                FormPlugin.SetOrShowErrMsg(StringDecoder.bz(-512156064));
                return;
            }
            if (is_returned)
            {
                FormPlugin.SetOrShowErrMsg(StringDecoder.bz(-512156103));
                return;
            }
            context.note = string.Empty;
            fNoteMoving = new FNoteMoving();
            fNoteMoving.lbTitle.Text = StringDecoder.bz(-512155972);
            // The note dialog is disposed on both paths. Cancelling it aborts; OK trims the text
            // and passes it through ConvertAsciiToUnicode.
            if (fNoteMoving.ShowDialog() == DialogResult.OK)
            {
                context.note = ConvertAsciiToUnicode(fNoteMoving.tbNote.Text.Trim());
                fNoteMoving.Dispose();
            }
            else
            {
                fNoteMoving.Dispose();
                return;
            }
            // context.ReturnOrder runs under the loading form, and this form then closes with OK
            // once ShowLoading returns.
            FormPlugin.ShowLoading(new FLoadingForm.TheProcess(context.ReturnOrder), StringDecoder.bz(-512155881));
            DialogResult = DialogResult.OK;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string text;
            text = string.Empty;
            int seller_partner_id = -1;
            int buyer_partner_id = -1;
            // Both partner ids keep -1 when the order row is missing or the columns are null.
            if (orderData.Tables[table_name_orders].Rows.Count > 0)
            {
                if (!FormPlugin.NULL.Contains(orderData.Tables[table_name_orders].Rows[0][StringDecoder.bz(-512155702)]))
                {
                    seller_partner_id = Convert.ToInt32(orderData.Tables[table_name_orders].Rows[0][StringDecoder.bz(-512155702)]);
                }
                if (!FormPlugin.NULL.Contains(orderData.Tables[table_name_orders].Rows[0][StringDecoder.bz(-512155217)]))
                {
                    buyer_partner_id = Convert.ToInt32(orderData.Tables[table_name_orders].Rows[0][StringDecoder.bz(-512155217)]);
                }
            }
            // Each failed check appends its message, so all problems are shown in one box. A
            // missing seller, or a seller equal to the buyer, fails; for the fixed order type, a
            // spent amount of 0 or less also fails.
            if (seller_partner_id == -1 || seller_partner_id == buyer_partner_id)
            {
                text += StringDecoder.bz(-512155683);
            }
            if (order_type == StringDecoder.bz(-512151721) && spnSpentAmt.Value <= decimal.Zero)
            {
                text += StringDecoder.bz(-512155738);
            }
            if (text != string.Empty)
            {
                MessageBox.Show(text);
                return;
            }
            // For the fixed order type, a positive balance needs a Yes confirmation. For example,
            // cost 500 and spent 320 leave 180 and ask; a balance of 0 or less sends without
            // asking.
            if (order_type == StringDecoder.bz(-512151721) && spnBalance.Value > decimal.Zero && MessageBox.Show(StringDecoder.bz(-512156551), StringDecoder.bz(-512143273), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // SendOrder runs under the loading form and closes this form with OK itself on
            // success.
            FormPlugin.ShowLoading(new FLoadingForm.TheProcess(SendOrder), StringDecoder.bz(-512156379));
        }

        private void btnCancelReceive2_Click(object sender, EventArgs e)
        {
            // Forwards with null arguments; the target handlers don't read sender or e.
            btnCancelReceive_Click(null, null);
        }

        private void btnReturn2_Click(object sender, EventArgs e)
        {
            btnReturn_Click(null, null);
        }

        private void btnReceive_Click(object sender, EventArgs e)
        {
            string text;
            text = string.Empty;
            int seller_partner_id = -1;
            int buyer_partner_id = -1;
            // Same partner checks as btnSend_Click, plus the fixed order type, a chosen seller and
            // a _doReceive subscriber; all failures are reported together.
            if (orderData.Tables[table_name_orders].Rows.Count > 0)
            {
                if (!FormPlugin.NULL.Contains(orderData.Tables[table_name_orders].Rows[0][StringDecoder.bz(-512155702)]))
                {
                    seller_partner_id = Convert.ToInt32(orderData.Tables[table_name_orders].Rows[0][StringDecoder.bz(-512155702)]);
                }
                if (!FormPlugin.NULL.Contains(orderData.Tables[table_name_orders].Rows[0][StringDecoder.bz(-512155217)]))
                {
                    buyer_partner_id = Convert.ToInt32(orderData.Tables[table_name_orders].Rows[0][StringDecoder.bz(-512155217)]);
                }
            }
            if (seller_partner_id == -1 || seller_partner_id == buyer_partner_id)
            {
                text += StringDecoder.bz(-512155683);
            }
            if (order_type != StringDecoder.bz(-512151721))
            {
                text += StringDecoder.bz(-512156196);
            }
            if (baraa_birjuulegch_dialog._choosed_id == -1)
            {
                text += StringDecoder.bz(-512156259);
            }
            if (_doReceive == null)
            {
                text += StringDecoder.bz(-512157150);
            }
            if (text != string.Empty)
            {
                MessageBox.Show(text);
                return;
            }
            // The seller is saved first and its id written into main_row, so the subscriber
            // receives the current choice. The false argument asks for a whole-order receive.
            if (!SaveSeller())
            {
                return;
            }
            main_row[StringDecoder.bz(-512152070)] = baraa_birjuulegch_dialog._choosed_id;
            if (!_doReceive(main_row, false))
            {
                return;
            }
            IsDBChanged = true;
            DialogResult = DialogResult.OK;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports the movings grid through FormPlugin.ToExcel.
            FormPlugin.ToExcel(StringDecoder.bz(-512156855), gcMovings);
        }

        private void btnReceiveLine2_Click(object sender, EventArgs e)
        {
            btnReceiveLine_Click(null, null);
        }

        private void btnReceiveLine_Click(object sender, EventArgs e)
        {
            // Reading the two columns from the focused row leaves silently when no data row is
            // focused (GetFocusedDataRow then gives null) or when the column is absent.
            try
            {
                gvOrderLine.GetFocusedDataRow()[StringDecoder.bz(-512154842)].ToString();
            }
            catch
            {
                return;
            }
            try
            {
                gvOrderLine.GetFocusedDataRow()[StringDecoder.bz(-512154765)].ToString();
            }
            catch
            {
                return;
            }
            if (baraa_birjuulegch_dialog._choosed_id == -1)
            {
                MessageBox.Show(StringDecoder.bz(-512156826));
                return;
            }
            // A balance of 0 or less blocks a line receive, e.g. cost 500 with spent 500.
            if (spnBalance.Value <= decimal.Zero)
            {
                MessageBox.Show(StringDecoder.bz(-512156697));
                return;
            }
            if (!SaveSeller())
            {
                return;
            }
            main_row[StringDecoder.bz(-512152070)] = baraa_birjuulegch_dialog._choosed_id;
            // The true argument marks this as a line receive; as in btnReceive_Click, the seller
            // is saved and written into main_row first.
            if (!_doReceive(main_row, true))
            {
                return;
            }
            IsDBChanged = true;
            DialogResult = DialogResult.OK;
        }

        private void btnMoveLines_Click(object sender, EventArgs e)
        {
            // Opens FStoMoveLines for the focused order line. It needs the buyer and seller id
            // texts and a chosen seller; empty ids or a -1 seller stop with a message.
            string full_id_buyer = string.Empty;
            try
            {
                full_id_buyer = gvOrderLine.GetFocusedDataRow()[StringDecoder.bz(-512154842)].ToString();
            }
            catch
            {
                return;
            }

            if (full_id_buyer == string.Empty)
            {
                MessageBox.Show(StringDecoder.bz(-512157654));
                return;
            }
            string full_id_seller = string.Empty;
            try
            {
                full_id_seller = gvOrderLine.GetFocusedDataRow()[StringDecoder.bz(-512154765)].ToString();
            }
            catch
            {
                return;
            }
            if (full_id_seller == string.Empty)
            {
                MessageBox.Show(StringDecoder.bz(-512157539));
                return;
            }
            if (baraa_birjuulegch_dialog._choosed_id == -1)
            {
                MessageBox.Show(StringDecoder.bz(-512156826));
                return;
            }
            // The dialog receives the connection, order, seller, target warehouse, both ids and
            // the focused row's date, and inherits isEditable.
            FStoMoveLines fStoMoveLines = new FStoMoveLines
            {
                Conn = Conn,
                order_id = order_id,
                order_code = txbOrderCode.EditValue.ToString(),
                seller_id_on_buyer = baraa_birjuulegch_dialog._choosed_id,
                to_warehouse_id = warehouse_id,
                full_id_buyer = full_id_buyer,
                full_id_seller = full_id_seller,
                date_pos_move = Convert.ToDateTime(gvOrderLine.GetFocusedDataRow()[StringDecoder.bz(-512154671)]),
                isEditable = isEditable
            };
            fStoMoveLines.tbPartnerName.EditValue = baraa_birjuulegch_dialog.Text;
            fStoMoveLines.tbCode.EditValue = txbOrderCode.EditValue;
            fStoMoveLines.is_seller_vat_tulugch = is_seller_vat_tulugch;
            fStoMoveLines.ShowDialog();
            // After a change, both tables are refilled with moving lines first, so FillOrderLine
            // computes the balance from the fresh cost and spent amounts.
            if (fStoMoveLines.IsDBChanged)
            {
                IsDBChanged = true;
                FillMovingLine(false);
                FillOrderLine(false);
            }
            fStoMoveLines.Dispose();
        }

        private void btnBrowseSales_Click(object sender, EventArgs e)
        {
            // Opens another module with the focused buyer id as its only parameter; an empty id is
            // passed on as is.
            string full_id_buyer = string.Empty;
            try
            {
                full_id_buyer = gvOrderLine.GetFocusedDataRow()[StringDecoder.bz(-512154842)].ToString();
            }
            catch { return; }
            object[] param = { full_id_buyer };
            FormPlugin.ShowModule(StringDecoder.bz(-512157282), param);
        }

        void miMoveLines_Click(object sender, EventArgs e)
        {
            btnMoveLines_Click(null, null);
        }

        void miBrowseSales_Click(object sender, EventArgs e)
        {
            btnBrowseSales_Click(null, null);
        }

        void gcSuppliesAndMoves_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click opens the move-lines dialog only when _static._MouseCheck accepts the
            // event for gvOrderLine.
            if (!_static._MouseCheck(e, gvOrderLine))
                return;
            btnMoveLines_Click(null, null);
        }

        void baraa_birjuulegch_dialog_valuechanged(object sender)
        {
            // Ignored while isLoading is true, so values assigned during form setup aren't treated
            // as user choices.
            if (isLoading)
                return;
            is_seller_changed = true;
        }

        void baraa_birjuulegch_dialog_Leave(object sender, EventArgs e)
        {
            // Saves on leaving the editor only when a change is pending; SaveChangedSeller clears
            // the flag after success.
            if (is_seller_changed)
                FormPlugin.ShowLoading(new FLoadingForm.TheProcess(SaveChangedSeller), StringDecoder.bz(-512157255));
        }
        #endregion

        private void ReopenConnOrion()
        {
            // Close errors are swallowed and the shared field is set to null before reopening, so
            // a failed close still leads to a fresh connection.
            if (FormPlugin.conn_Orion != null)
            {
                try
                {
                    FormPlugin.conn_Orion.Close();
                }
                catch
                {
                }
                FormPlugin.conn_Orion = null;
            }
            // A failed open cancels the form.
            if (!FormPlugin.OpenConnOrion())
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
        }

        private void LoadMovings()
        {
            // Always replaces the shared connection, even an open one, before loading.
            FormPlugin.SetProcessMsg(StringDecoder.bz(-512151812));
            if (FormPlugin.conn_Orion != null)
            {
                try
                {
                    FormPlugin.conn_Orion.Close();
                }
                catch
                {
                }
                FormPlugin.conn_Orion = null;
            }
            if (!FormPlugin.OpenConnOrion())
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            FormPlugin.SetProcessMsg(StringDecoder.bz(-512162443));
            FormPlugin.DBRes.AddParam(new SqlParameter(StringDecoder.bz(-512134164), SqlDbType.Int)).Value = order_id;
            // A failed movings fill returns before the order table is loaded; Manage_Shown then
            // finds no order row and cancels.
            if (!FormPlugin.DBRes.Fill(orderData, StringDecoder.bz(-512162360), table_name_moving, CommandType.StoredProcedure, false, FormPlugin.conn_Orion, null))
            {
                return;
            }
            FormPlugin.SetProcessMsg(StringDecoder.bz(-512162331));
            // The order row is loaded with the order id, the user id and a fixed text parameter.
            FormPlugin.DBRes.AddParam(new SqlParameter(StringDecoder.bz(-512134164), SqlDbType.Int)).Value = order_id;
            FormPlugin.DBRes.AddParam(new SqlParameter(StringDecoder.bz(-512136656), SqlDbType.Int)).Value = FormPlugin.UserID;
            FormPlugin.DBRes.AddParam(new SqlParameter(StringDecoder.bz(-512163264), SqlDbType.VarChar, 50)).Value = StringDecoder.bz(-512163243);
            FormPlugin.DBRes.Fill(orderData, StringDecoder.bz(-512163228), table_name_orders, CommandType.StoredProcedure, false, FormPlugin.conn_Orion, null);
        }

        private void LoadLines()
        {
            // All three fills run with justData true; Manage_Shown binds the grids and computes
            // the totals after ShowLoading returns.
            FillMovingLine(true);
            FillOrderLine(true);
            FillSalesPayment(true);
        }

        private void SendOrder()
        {
            // The connection is disposed and reopened only when it is missing or not open; a
            // failed open cancels the form.
            if (FormPlugin.conn_Orion == null || FormPlugin.conn_Orion.State != ConnectionState.Open)
            {
                if (FormPlugin.conn_Orion != null)
                {
                    try
                    {
                        FormPlugin.conn_Orion.Dispose();
                    }
                    catch
                    {
                    }
                    FormPlugin.conn_Orion = null;
                }
                FormPlugin.SetProcessMsg(StringDecoder.bz(-512151812));
                if (!FormPlugin.OpenConnOrion())
                {
                    DialogResult = DialogResult.Cancel;
                    return;
                }
            }
            // For the fixed order type, the seller must be saved first, and a failed save stops
            // the send.
            if (order_type == StringDecoder.bz(-512151721) && !SaveSeller())
            {
                return;
            }
            SqlCommand sqlCommand = new SqlCommand(string.Empty, FormPlugin.conn_Orion);
            sqlCommand.CommandText = StringDecoder.bz(-512163318);
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Parameters.Add(StringDecoder.bz(-512134164), SqlDbType.Int).Value = order_id;
            sqlCommand.Parameters.Add(StringDecoder.bz(-512143018), SqlDbType.Int).Value = FormPlugin.UserID;
            sqlCommand.Parameters.Add(StringDecoder.bz(-512142997), SqlDbType.NVarChar, 50).Value = FormPlugin.UserLoginName;
            try
            {
                // The send procedure receives the order id, user id and login name. An error
                // disposes the command, shows the message and leaves the form open.
                sqlCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                sqlCommand.Parameters.Clear();
                sqlCommand.Dispose();
                FormPlugin.SetOrShowErrMsg(StringDecoder.bz(-512162962) + ex.Message);
                return;
            }
            sqlCommand.Parameters.Clear();
            sqlCommand.Dispose();
            IsDBChanged = true;
            DialogResult = DialogResult.OK;
        }

        private void SaveChangedSeller()
        {
            // The pending flag clears only when the save succeeds.
            if (SaveSeller())
            {
                is_seller_changed = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places all controls. pnlButtons is created hidden, so btnOK, btnSend,
        /// btnReturn, btnCancelReceive and btnReceiveLine2 on it are not shown; pnlButtons2 and the
        /// order-line tab carry the visible actions. The Load, Shown and FormClosed handlers, and
        /// the seller editor's change and Leave handlers, are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Manage));
            pnlButtons = new PanelControl();
            btnReceiveLine2 = new SimpleButton();
            btnCancelReceive = new SimpleButton();
            btnReturn = new SimpleButton();
            btnSend = new SimpleButton();
            lblOrderInfo = new LabelControl();
            btnCancel = new SimpleButton();
            btnOK = new SimpleButton();
            pnlTop = new Panel();
            lblSpentAmt = new LabelControl();
            spnSpentAmt = new CalcEdit();
            lblTo = new LabelControl();
            lblSeller = new LabelControl();
            baraa_birjuulegch_dialog = new _btnEdit();
            lblBalance = new LabelControl();
            spnBalance = new CalcEdit();
            lblCost = new LabelControl();
            spnCost = new CalcEdit();
            lblMinusCost = new LabelControl();
            spnMinusCost = new CalcEdit();
            mmoTo = new MemoEdit();
            lblSellerWarehouse = new LabelControl();
            txbSellerWarehouse = new TextEdit();
            lblDate = new LabelControl();
            txbDate = new DateEdit();
            grpPayment = new GroupBox();
            lblVATPaymentAmt = new LabelControl();
            txbVATPaymentAmt = new TextEdit();
            lblOrderVATAmt = new LabelControl();
            txbOrderVATAmt = new TextEdit();
            txbPaymentAmt = new TextEdit();
            lblOrderAmt = new LabelControl();
            txbOrderAmt = new TextEdit();
            lblPaymentAmt = new LabelControl();
            memoDifference = new MemoEdit();
            txbOrderCode = new TextEdit();
            lblDocDate = new LabelControl();
            dateDocDate = new DateEdit();
            lblOrderCode = new LabelControl();
            tabMain = new XtraTabControl();
            tpMovingLine = new XtraTabPage();
            gcMovingLine = new GridControl();
            gvMovingLine = new BandedGridView();
            bandMovingLine1 = new GridBand();
            colMovingLine1 = new BandedGridColumn();
            colMovingLine2 = new BandedGridColumn();
            bandMovingLine2 = new GridBand();
            colMovingLine3 = new BandedGridColumn();
            colMovingLine4 = new BandedGridColumn();
            colMovingLine5 = new BandedGridColumn();
            colMovingLine6 = new BandedGridColumn();
            colMovingLine7 = new BandedGridColumn();
            colMovingLine8 = new BandedGridColumn();
            bandMovingLine3 = new GridBand();
            colMovingLine9 = new BandedGridColumn();
            colMovingLine10 = new BandedGridColumn();
            colMovingLine11 = new BandedGridColumn();
            bandMovingLine4 = new GridBand();
            colMovingLine12 = new BandedGridColumn();
            colMovingLine13 = new BandedGridColumn();
            bandMovingLine5 = new GridBand();
            colMovingLine14 = new BandedGridColumn();
            colMovingLine15 = new BandedGridColumn();
            colMovingLine16 = new BandedGridColumn();
            bandMovingLine6 = new GridBand();
            colMovingLine17 = new BandedGridColumn();
            colMovingLine18 = new BandedGridColumn();
            tpOrderLine = new XtraTabPage();
            gcSuppliesAndMoves = new GridControl();
            cmsOrderLine = new ContextMenuStrip();
            miMoveLines = new ToolStripMenuItem();
            miBrowseSales = new ToolStripMenuItem();
            gvOrderLine = new BandedGridView();
            bandOrderLine1 = new GridBand();
            colOrderLine1 = new BandedGridColumn();
            colOrderLine2 = new BandedGridColumn();
            colOrderLine3 = new BandedGridColumn();
            colOrderLine4 = new BandedGridColumn();
            bandOrderLine2 = new GridBand();
            colOrderLine5 = new BandedGridColumn();
            colOrderLine6 = new BandedGridColumn();
            colOrderLine7 = new BandedGridColumn();
            colOrderLine8 = new BandedGridColumn();
            bandOrderLine3 = new GridBand();
            colOrderLine9 = new BandedGridColumn();
            pnlOrderLineTop = new Panel();
            btnReceiveLine = new SimpleButton();
            btnBrowseSales = new SimpleButton();
            btnMoveLines = new SimpleButton();
            tpPayment = new XtraTabPage();
            gcPayment = new GridControl();
            gvPayment = new GridView();
            colPayment1 = new GridColumn();
            colPayment2 = new GridColumn();
            colPayment3 = new GridColumn();
            pnlPaymentTop = new Panel();
            lblPaymentInfo = new LabelControl();
            tpMovings = new XtraTabPage();
            gcMovings = new GridControl();
            gvMovings = new BandedGridView();
            bandMovings1 = new GridBand();
            colMovings1 = new BandedGridColumn();
            colMovings2 = new BandedGridColumn();
            colMovings3 = new BandedGridColumn();
            bandMovings2 = new GridBand();
            colMovings4 = new BandedGridColumn();
            colMovings5 = new BandedGridColumn();
            pnlMovingsTop = new Panel();
            btnExport = new SimpleButton();
            pnlButtons2 = new PanelControl();
            btnReceive = new SimpleButton();
            btnCancelReceive2 = new SimpleButton();
            btnReturn2 = new SimpleButton();
            lblOrderInfo2 = new LabelControl();
            ((ISupportInitialize)pnlButtons).BeginInit();
            pnlButtons.SuspendLayout();
            pnlTop.SuspendLayout();
            ((ISupportInitialize)spnSpentAmt.Properties).BeginInit();
            ((ISupportInitialize)baraa_birjuulegch_dialog.Properties).BeginInit();
            ((ISupportInitialize)spnBalance.Properties).BeginInit();
            ((ISupportInitialize)spnCost.Properties).BeginInit();
            ((ISupportInitialize)spnMinusCost.Properties).BeginInit();
            ((ISupportInitialize)mmoTo.Properties).BeginInit();
            ((ISupportInitialize)txbSellerWarehouse.Properties).BeginInit();
            ((ISupportInitialize)txbDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)txbDate.Properties).BeginInit();
            grpPayment.SuspendLayout();
            ((ISupportInitialize)txbVATPaymentAmt.Properties).BeginInit();
            ((ISupportInitialize)txbOrderVATAmt.Properties).BeginInit();
            ((ISupportInitialize)txbPaymentAmt.Properties).BeginInit();
            ((ISupportInitialize)txbOrderAmt.Properties).BeginInit();
            ((ISupportInitialize)memoDifference.Properties).BeginInit();
            ((ISupportInitialize)txbOrderCode.Properties).BeginInit();
            ((ISupportInitialize)dateDocDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateDocDate.Properties).BeginInit();
            ((ISupportInitialize)tabMain).BeginInit();
            tabMain.SuspendLayout();
            tpMovingLine.SuspendLayout();
            ((ISupportInitialize)gcMovingLine).BeginInit();
            ((ISupportInitialize)gvMovingLine).BeginInit();
            tpOrderLine.SuspendLayout();
            ((ISupportInitialize)gcSuppliesAndMoves).BeginInit();
            cmsOrderLine.SuspendLayout();
            ((ISupportInitialize)gvOrderLine).BeginInit();
            pnlOrderLineTop.SuspendLayout();
            tpPayment.SuspendLayout();
            ((ISupportInitialize)gcPayment).BeginInit();
            ((ISupportInitialize)gvPayment).BeginInit();
            pnlPaymentTop.SuspendLayout();
            tpMovings.SuspendLayout();
            ((ISupportInitialize)gcMovings).BeginInit();
            ((ISupportInitialize)gvMovings).BeginInit();
            pnlMovingsTop.SuspendLayout();
            ((ISupportInitialize)pnlButtons2).BeginInit();
            pnlButtons2.SuspendLayout();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.BorderStyle = BorderStyles.NoBorder;
            pnlButtons.Controls.Add(btnReceiveLine2);
            pnlButtons.Controls.Add(btnCancelReceive);
            pnlButtons.Controls.Add(btnReturn);
            pnlButtons.Controls.Add(btnSend);
            pnlButtons.Controls.Add(lblOrderInfo);
            pnlButtons.Controls.Add(btnCancel);
            pnlButtons.Controls.Add(btnOK);
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Location = new Point(0, 519);
            pnlButtons.Name = StringDecoder.bz(-512158106);
            pnlButtons.Size = new Size(919, 40);
            pnlButtons.TabIndex = 1;
            pnlButtons.Visible = false;
            // 
            // btnReceiveLine2
            // 
            btnReceiveLine2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnReceiveLine2.Appearance.BackColor = Color.FromArgb(192, 255, 192);
            btnReceiveLine2.Appearance.BackColor2 = Color.FromArgb(192, 255, 192);
            btnReceiveLine2.Appearance.BorderColor = Color.FromArgb(192, 255, 192);
            btnReceiveLine2.Appearance.Options.UseBackColor = true;
            btnReceiveLine2.Appearance.Options.UseBorderColor = true;
            btnReceiveLine2.ButtonStyle = BorderStyles.Simple;
            btnReceiveLine2.Image = (Image)resources.GetObject(StringDecoder.bz(-512158086));
            btnReceiveLine2.Location = new Point(598, 9);
            btnReceiveLine2.Name = StringDecoder.bz(-512158189);
            btnReceiveLine2.Size = new Size(148, 23);
            btnReceiveLine2.TabIndex = 44;
            btnReceiveLine2.Text = StringDecoder.bz(-512145209);
            btnReceiveLine2.Click += new EventHandler(btnReceiveLine2_Click);
            // 
            // btnCancelReceive
            // 
            btnCancelReceive.ButtonStyle = BorderStyles.Flat;
            btnCancelReceive.Image = (Image)resources.GetObject(StringDecoder.bz(-512158170));
            btnCancelReceive.ImageLocation = ImageLocation.MiddleCenter;
            btnCancelReceive.Location = new Point(8, 9);
            btnCancelReceive.Name = StringDecoder.bz(-512158149);
            btnCancelReceive.Size = new Size(25, 23);
            btnCancelReceive.TabIndex = 43;
            btnCancelReceive.ToolTip = StringDecoder.bz(-512158006);
            btnCancelReceive.Click += new EventHandler(btnCancelReceive_Click);
            // 
            // btnReturn
            // 
            btnReturn.ButtonStyle = BorderStyles.Flat;
            btnReturn.Image = (Image)resources.GetObject(StringDecoder.bz(-512157971));
            btnReturn.ImageLocation = ImageLocation.MiddleCenter;
            btnReturn.Location = new Point(39, 9);
            btnReturn.Name = StringDecoder.bz(-512158080);
            btnReturn.Size = new Size(25, 23);
            btnReturn.TabIndex = 41;
            btnReturn.ToolTip = StringDecoder.bz(-512158067);
            btnReturn.Click += new EventHandler(btnReturn_Click);
            // 
            // btnSend
            // 
            btnSend.ButtonStyle = BorderStyles.Flat;
            btnSend.Image = (Image)resources.GetObject(StringDecoder.bz(-512157886));
            btnSend.ImageLocation = ImageLocation.MiddleRight;
            btnSend.Location = new Point(70, 9);
            btnSend.Name = StringDecoder.bz(-512157871);
            btnSend.Size = new Size(101, 23);
            btnSend.TabIndex = 40;
            btnSend.Text = StringDecoder.bz(-512157854);
            btnSend.ToolTip = StringDecoder.bz(-512157843);
            btnSend.Click += new EventHandler(btnSend_Click);
            // 
            // lblOrderInfo
            // 
            lblOrderInfo.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            lblOrderInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblOrderInfo.Location = new Point(177, 14);
            lblOrderInfo.Name = StringDecoder.bz(-512157912);
            lblOrderInfo.Size = new Size(284, 13);
            lblOrderInfo.TabIndex = 42;
            lblOrderInfo.Text = StringDecoder.bz(-512157891);
            lblOrderInfo.ToolTip = StringDecoder.bz(-512157734);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancel.ButtonStyle = BorderStyles.Flat;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(849, 9);
            btnCancel.Name = StringDecoder.bz(-512132556);
            btnCancel.Size = new Size(62, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = StringDecoder.bz(-512157801);
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOK.ButtonStyle = BorderStyles.Flat;
            btnOK.Location = new Point(752, 9);
            btnOK.Name = StringDecoder.bz(-512132396);
            btnOK.Size = new Size(91, 23);
            btnOK.TabIndex = 2;
            btnOK.Text = StringDecoder.bz(-512132383);
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(lblSpentAmt);
            pnlTop.Controls.Add(spnSpentAmt);
            pnlTop.Controls.Add(lblTo);
            pnlTop.Controls.Add(lblSeller);
            pnlTop.Controls.Add(baraa_birjuulegch_dialog);
            pnlTop.Controls.Add(lblBalance);
            pnlTop.Controls.Add(spnBalance);
            pnlTop.Controls.Add(lblCost);
            pnlTop.Controls.Add(spnCost);
            pnlTop.Controls.Add(lblMinusCost);
            pnlTop.Controls.Add(spnMinusCost);
            pnlTop.Controls.Add(mmoTo);
            pnlTop.Controls.Add(lblSellerWarehouse);
            pnlTop.Controls.Add(txbSellerWarehouse);
            pnlTop.Controls.Add(lblDate);
            pnlTop.Controls.Add(txbDate);
            pnlTop.Controls.Add(grpPayment);
            pnlTop.Controls.Add(txbOrderCode);
            pnlTop.Controls.Add(lblDocDate);
            pnlTop.Controls.Add(dateDocDate);
            pnlTop.Controls.Add(lblOrderCode);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new Point(0, 0);
            pnlTop.Name = StringDecoder.bz(-512132028);
            pnlTop.Size = new Size(919, 149);
            pnlTop.TabIndex = 83;
            // 
            // lblSpentAmt
            // 
            lblSpentAmt.Location = new Point(478, 57);
            lblSpentAmt.Name = StringDecoder.bz(-512147433);
            lblSpentAmt.Size = new Size(90, 13);
            lblSpentAmt.TabIndex = 157;
            lblSpentAmt.Text = StringDecoder.bz(-512157788);
            // 
            // spnSpentAmt
            // 
            spnSpentAmt.Location = new Point(574, 54);
            spnSpentAmt.Name = StringDecoder.bz(-512158643);
            spnSpentAmt.Properties.Appearance.Font = new Font(StringDecoder.bz(-512132015), 8.25f, FontStyle.Bold);
            spnSpentAmt.Properties.Appearance.Options.UseFont = true;
            spnSpentAmt.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(192, 255, 192);
            spnSpentAmt.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            spnSpentAmt.Properties.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            spnSpentAmt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            spnSpentAmt.Properties.EditFormat.FormatString = StringDecoder.bz(-512133639);
            spnSpentAmt.Properties.EditFormat.FormatType = FormatType.Numeric;
            spnSpentAmt.Properties.Mask.EditMask = StringDecoder.bz(-512133639);
            spnSpentAmt.Properties.ReadOnly = true;
            spnSpentAmt.Properties.ShowDropDown = ShowDropDown.Never;
            spnSpentAmt.Size = new Size(120, 20);
            spnSpentAmt.TabIndex = 156;
            // 
            // lblTo
            // 
            lblTo.Appearance.ForeColor = Color.Navy;
            lblTo.Location = new Point(728, 33);
            lblTo.Name = StringDecoder.bz(-512158619);
            lblTo.Size = new Size(58, 13);
            lblTo.TabIndex = 144;
            lblTo.Text = StringDecoder.bz(-512145245);
            // 
            // lblSeller
            // 
            lblSeller.Appearance.ForeColor = Color.Navy;
            lblSeller.Location = new Point(16, 57);
            lblSeller.Name = StringDecoder.bz(-512149663);
            lblSeller.Size = new Size(263, 13);
            lblSeller.TabIndex = 155;
            lblSeller.Text = StringDecoder.bz(-512158594);
            // 
            // baraa_birjuulegch_dialog
            // 
            baraa_birjuulegch_dialog._choosed_id = -1;
            baraa_birjuulegch_dialog._moduleName = string.Empty;
            baraa_birjuulegch_dialog._sSQL = string.Empty;
            baraa_birjuulegch_dialog._sViewValue = string.Empty;
            baraa_birjuulegch_dialog._user_id = -1;
            baraa_birjuulegch_dialog.IsForBarcode = false;
            baraa_birjuulegch_dialog.Location = new Point(285, 54);
            baraa_birjuulegch_dialog.Name = StringDecoder.bz(-512133331);
            baraa_birjuulegch_dialog.Properties.Appearance.Font = new Font(StringDecoder.bz(-512132015), 8.25f, FontStyle.Bold);
            baraa_birjuulegch_dialog.Properties.Appearance.Options.UseFont = true;
            baraa_birjuulegch_dialog.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(),
                new EditorButton(ButtonPredefines.Left)
            });
            baraa_birjuulegch_dialog.Properties.NullText = string.Empty;
            baraa_birjuulegch_dialog.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            baraa_birjuulegch_dialog.Properties.ShowHeader = false;
            baraa_birjuulegch_dialog.Properties.TextEditStyle = TextEditStyles.Standard;
            baraa_birjuulegch_dialog.Size = new Size(176, 20);
            baraa_birjuulegch_dialog.TabIndex = 154;
            baraa_birjuulegch_dialog._valuechanged += new _btnEdit.valuechanged(baraa_birjuulegch_dialog_valuechanged);
            baraa_birjuulegch_dialog.Leave += new EventHandler(baraa_birjuulegch_dialog_Leave);
            // 
            // lblBalance
            // 
            lblBalance.Location = new Point(711, 11);
            lblBalance.Name = StringDecoder.bz(-512158489);
            lblBalance.Size = new Size(75, 13);
            lblBalance.TabIndex = 153;
            lblBalance.Text = StringDecoder.bz(-512158472);
            // 
            // spnBalance
            // 
            spnBalance.Location = new Point(792, 8);
            spnBalance.Name = StringDecoder.bz(-512158561);
            spnBalance.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(255, 255, 192);
            spnBalance.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            spnBalance.Properties.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            spnBalance.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            spnBalance.Properties.EditFormat.FormatString = StringDecoder.bz(-512133639);
            spnBalance.Properties.EditFormat.FormatType = FormatType.Numeric;
            spnBalance.Properties.Mask.EditMask = StringDecoder.bz(-512133639);
            spnBalance.Properties.ReadOnly = true;
            spnBalance.Properties.ShowDropDown = ShowDropDown.Never;
            spnBalance.Size = new Size(120, 20);
            spnBalance.TabIndex = 152;
            spnBalance.ToolTip = StringDecoder.bz(-512158541);
            // 
            // lblCost
            // 
            lblCost.Location = new Point(483, 34);
            lblCost.Name = StringDecoder.bz(-512158458);
            lblCost.Size = new Size(85, 13);
            lblCost.TabIndex = 151;
            lblCost.Text = StringDecoder.bz(-512158437);
            // 
            // spnCost
            // 
            spnCost.Location = new Point(574, 31);
            spnCost.Name = StringDecoder.bz(-512158270);
            spnCost.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(192, 255, 192);
            spnCost.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            spnCost.Properties.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            spnCost.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            spnCost.Properties.EditFormat.FormatString = StringDecoder.bz(-512133639);
            spnCost.Properties.EditFormat.FormatType = FormatType.Numeric;
            spnCost.Properties.Mask.EditMask = StringDecoder.bz(-512133639);
            spnCost.Properties.ReadOnly = true;
            spnCost.Properties.ShowDropDown = ShowDropDown.Never;
            spnCost.Size = new Size(120, 20);
            spnCost.TabIndex = 150;
            // 
            // lblMinusCost
            // 
            lblMinusCost.Location = new Point(487, 11);
            lblMinusCost.Name = StringDecoder.bz(-512158247);
            lblMinusCost.Size = new Size(81, 13);
            lblMinusCost.TabIndex = 149;
            lblMinusCost.Text = StringDecoder.bz(-512158222);
            // 
            // spnMinusCost
            // 
            spnMinusCost.Location = new Point(574, 8);
            spnMinusCost.Name = StringDecoder.bz(-512158313);
            spnMinusCost.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(192, 255, 192);
            spnMinusCost.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            spnMinusCost.Properties.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            spnMinusCost.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            spnMinusCost.Properties.EditFormat.FormatString = StringDecoder.bz(-512133639);
            spnMinusCost.Properties.EditFormat.FormatType = FormatType.Numeric;
            spnMinusCost.Properties.Mask.EditMask = StringDecoder.bz(-512133639);
            spnMinusCost.Properties.ReadOnly = true;
            spnMinusCost.Properties.ShowDropDown = ShowDropDown.Never;
            spnMinusCost.Size = new Size(120, 20);
            spnMinusCost.TabIndex = 148;
            // 
            // mmoTo
            // 
            mmoTo.EditValue = string.Empty;
            mmoTo.Location = new Point(792, 31);
            mmoTo.Name = StringDecoder.bz(-512158289);
            mmoTo.Properties.AppearanceReadOnly.BackColor = Color.White;
            mmoTo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            mmoTo.Properties.ReadOnly = true;
            mmoTo.Size = new Size(120, 43);
            mmoTo.TabIndex = 10;
            // 
            // lblSellerWarehouse
            // 
            lblSellerWarehouse.Location = new Point(237, 11);
            lblSellerWarehouse.Name = StringDecoder.bz(-512159167);
            lblSellerWarehouse.Size = new Size(98, 13);
            lblSellerWarehouse.TabIndex = 147;
            lblSellerWarehouse.Text = StringDecoder.bz(-512159147);
            lblSellerWarehouse.Visible = false;
            // 
            // txbSellerWarehouse
            // 
            txbSellerWarehouse.Location = new Point(341, 8);
            txbSellerWarehouse.Name = StringDecoder.bz(-512159232);
            txbSellerWarehouse.Properties.AppearanceReadOnly.BackColor = Color.White;
            txbSellerWarehouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txbSellerWarehouse.Properties.ReadOnly = true;
            txbSellerWarehouse.Size = new Size(120, 20);
            txbSellerWarehouse.TabIndex = 146;
            txbSellerWarehouse.Visible = false;
            // 
            // lblDate
            // 
            lblDate.Location = new Point(12, 34);
            lblDate.Name = StringDecoder.bz(-512146957);
            lblDate.Size = new Size(83, 13);
            lblDate.TabIndex = 145;
            lblDate.Text = StringDecoder.bz(-512159205);
            // 
            // txbDate
            // 
            txbDate.EditValue = null;
            txbDate.Location = new Point(101, 31);
            txbDate.Name = StringDecoder.bz(-512159038);
            txbDate.Properties.AppearanceReadOnly.BackColor = Color.White;
            txbDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txbDate.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            txbDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            txbDate.Properties.DisplayFormat.FormatString = StringDecoder.bz(-512133809);
            txbDate.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            txbDate.Properties.EditFormat.FormatString = StringDecoder.bz(-512133809);
            txbDate.Properties.EditFormat.FormatType = FormatType.DateTime;
            txbDate.Properties.Mask.EditMask = StringDecoder.bz(-512146625);
            txbDate.Properties.Mask.MaskType = MaskType.RegEx;
            txbDate.Properties.ReadOnly = true;
            txbDate.Size = new Size(120, 20);
            txbDate.TabIndex = 144;
            // 
            // grpPayment
            // 
            grpPayment.Controls.Add(lblVATPaymentAmt);
            grpPayment.Controls.Add(txbVATPaymentAmt);
            grpPayment.Controls.Add(lblOrderVATAmt);
            grpPayment.Controls.Add(txbOrderVATAmt);
            grpPayment.Controls.Add(txbPaymentAmt);
            grpPayment.Controls.Add(lblOrderAmt);
            grpPayment.Controls.Add(txbOrderAmt);
            grpPayment.Controls.Add(lblPaymentAmt);
            grpPayment.Controls.Add(memoDifference);
            grpPayment.Location = new Point(12, 79);
            grpPayment.Name = StringDecoder.bz(-512159020);
            grpPayment.Size = new Size(900, 61);
            grpPayment.TabIndex = 143;
            grpPayment.TabStop = false;
            grpPayment.Text = StringDecoder.bz(-512159004);
            // 
            // lblVATPaymentAmt
            // 
            lblVATPaymentAmt.Appearance.ForeColor = Color.Navy;
            lblVATPaymentAmt.Location = new Point(254, 39);
            lblVATPaymentAmt.Name = StringDecoder.bz(-512146548);
            lblVATPaymentAmt.Size = new Size(32, 13);
            lblVATPaymentAmt.TabIndex = 142;
            lblVATPaymentAmt.Text = StringDecoder.bz(-512159079);
            // 
            // txbVATPaymentAmt
            // 
            txbVATPaymentAmt.EditValue = string.Empty;
            txbVATPaymentAmt.Location = new Point(292, 37);
            txbVATPaymentAmt.Name = StringDecoder.bz(-512159060);
            txbVATPaymentAmt.Properties.AppearanceReadOnly.BackColor = Color.White;
            txbVATPaymentAmt.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txbVATPaymentAmt.Properties.BorderStyle = BorderStyles.NoBorder;
            txbVATPaymentAmt.Properties.NullText = StringDecoder.bz(-512158909);
            txbVATPaymentAmt.Properties.ReadOnly = true;
            txbVATPaymentAmt.Size = new Size(264, 18);
            txbVATPaymentAmt.TabIndex = 141;
            // 
            // lblOrderVATAmt
            // 
            lblOrderVATAmt.Appearance.ForeColor = Color.Navy;
            lblOrderVATAmt.Location = new Point(10, 17);
            lblOrderVATAmt.Name = StringDecoder.bz(-512158880);
            lblOrderVATAmt.Size = new Size(25, 13);
            lblOrderVATAmt.TabIndex = 139;
            lblOrderVATAmt.Text = StringDecoder.bz(-512158859);
            // 
            // txbOrderVATAmt
            // 
            txbOrderVATAmt.EditValue = string.Empty;
            txbOrderVATAmt.Location = new Point(41, 15);
            txbOrderVATAmt.Name = StringDecoder.bz(-512158966);
            txbOrderVATAmt.Properties.AppearanceReadOnly.BackColor = Color.White;
            txbOrderVATAmt.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txbOrderVATAmt.Properties.BorderStyle = BorderStyles.NoBorder;
            txbOrderVATAmt.Properties.ReadOnly = true;
            txbOrderVATAmt.Size = new Size(202, 18);
            txbOrderVATAmt.TabIndex = 126;
            // 
            // txbPaymentAmt
            // 
            txbPaymentAmt.Location = new Point(63, 37);
            txbPaymentAmt.Name = StringDecoder.bz(-512158951);
            txbPaymentAmt.Properties.AppearanceReadOnly.BackColor = Color.White;
            txbPaymentAmt.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txbPaymentAmt.Properties.BorderStyle = BorderStyles.NoBorder;
            txbPaymentAmt.Properties.ReadOnly = true;
            txbPaymentAmt.Size = new Size(180, 18);
            txbPaymentAmt.TabIndex = 127;
            // 
            // lblOrderAmt
            // 
            lblOrderAmt.Appearance.ForeColor = Color.Navy;
            lblOrderAmt.Location = new Point(255, 17);
            lblOrderAmt.Name = StringDecoder.bz(-512158931);
            lblOrderAmt.Size = new Size(31, 13);
            lblOrderAmt.TabIndex = 140;
            lblOrderAmt.Text = StringDecoder.bz(-512158778);
            // 
            // txbOrderAmt
            // 
            txbOrderAmt.EditValue = string.Empty;
            txbOrderAmt.Location = new Point(292, 15);
            txbOrderAmt.Name = StringDecoder.bz(-512158763);
            txbOrderAmt.Properties.AppearanceReadOnly.BackColor = Color.White;
            txbOrderAmt.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txbOrderAmt.Properties.BorderStyle = BorderStyles.NoBorder;
            txbOrderAmt.Properties.NullText = StringDecoder.bz(-512158909);
            txbOrderAmt.Properties.ReadOnly = true;
            txbOrderAmt.Size = new Size(264, 18);
            txbOrderAmt.TabIndex = 128;
            // 
            // lblPaymentAmt
            // 
            lblPaymentAmt.Appearance.ForeColor = Color.Navy;
            lblPaymentAmt.Location = new Point(10, 39);
            lblPaymentAmt.Name = StringDecoder.bz(-512158743);
            lblPaymentAmt.Size = new Size(47, 13);
            lblPaymentAmt.TabIndex = 138;
            lblPaymentAmt.Text = StringDecoder.bz(-512158846);
            // 
            // memoDifference
            // 
            memoDifference.Location = new Point(562, 13);
            memoDifference.Name = StringDecoder.bz(-512158821);
            memoDifference.Properties.AppearanceReadOnly.BackColor = Color.White;
            memoDifference.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            memoDifference.Properties.BorderStyle = BorderStyles.NoBorder;
            memoDifference.Properties.ReadOnly = true;
            memoDifference.Size = new Size(332, 41);
            memoDifference.TabIndex = 137;
            // 
            // txbOrderCode
            // 
            txbOrderCode.Location = new Point(101, 8);
            txbOrderCode.Name = StringDecoder.bz(-512147236);
            txbOrderCode.Properties.ReadOnly = true;
            txbOrderCode.Size = new Size(120, 20);
            txbOrderCode.TabIndex = 0;
            // 
            // lblDocDate
            // 
            lblDocDate.Location = new Point(254, 34);
            lblDocDate.Name = StringDecoder.bz(-512147368);
            lblDocDate.Size = new Size(81, 13);
            lblDocDate.TabIndex = 8;
            lblDocDate.Text = StringDecoder.bz(-512158803);
            // 
            // dateDocDate
            // 
            dateDocDate.EditValue = null;
            dateDocDate.Location = new Point(341, 31);
            dateDocDate.Name = StringDecoder.bz(-512159660);
            dateDocDate.Properties.AppearanceReadOnly.BackColor = Color.White;
            dateDocDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            dateDocDate.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            dateDocDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            dateDocDate.Properties.DisplayFormat.FormatString = StringDecoder.bz(-512133809);
            dateDocDate.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            dateDocDate.Properties.EditFormat.FormatString = StringDecoder.bz(-512133809);
            dateDocDate.Properties.EditFormat.FormatType = FormatType.DateTime;
            dateDocDate.Properties.Mask.EditMask = StringDecoder.bz(-512146625);
            dateDocDate.Properties.Mask.MaskType = MaskType.RegEx;
            dateDocDate.Properties.ReadOnly = true;
            dateDocDate.Size = new Size(120, 20);
            dateDocDate.TabIndex = 1;
            // 
            // lblOrderCode
            // 
            lblOrderCode.Location = new Point(11, 11);
            lblOrderCode.Name = StringDecoder.bz(-512147223);
            lblOrderCode.Size = new Size(84, 13);
            lblOrderCode.TabIndex = 58;
            lblOrderCode.Text = StringDecoder.bz(-512147203);
            // 
            // tabMain
            // 
            tabMain.Dock = DockStyle.Fill;
            tabMain.Location = new Point(0, 149);
            tabMain.Name = StringDecoder.bz(-512159640);
            tabMain.SelectedTabPage = tpMovingLine;
            tabMain.Size = new Size(919, 330);
            tabMain.TabIndex = 85;
            tabMain.TabPages.AddRange(new XtraTabPage[]
            {
                tpMovingLine,
                tpOrderLine,
                tpPayment,
                tpMovings
            });
            // 
            // tpMovingLine
            // 
            tpMovingLine.Controls.Add(gcMovingLine);
            tpMovingLine.Name = StringDecoder.bz(-512159742);
            tpMovingLine.Size = new Size(913, 302);
            tpMovingLine.Text = StringDecoder.bz(-512159727);
            // 
            // gcMovingLine
            // 
            gcMovingLine.Dock = DockStyle.Fill;
            gcMovingLine.Location = new Point(0, 0);
            gcMovingLine.MainView = gvMovingLine;
            gcMovingLine.Name = StringDecoder.bz(-512145220);
            gcMovingLine.Size = new Size(913, 302);
            gcMovingLine.TabIndex = 13;
            gcMovingLine.ViewCollection.AddRange(new BaseView[]
            {
                gvMovingLine
            });
            // 
            // gvMovingLine
            // 
            gvMovingLine.Appearance.Empty.BackColor = Color.FromArgb(192, 255, 255);
            gvMovingLine.Appearance.Empty.Options.UseBackColor = true;
            gvMovingLine.Appearance.EvenRow.BackColor = Color.AliceBlue;
            gvMovingLine.Appearance.EvenRow.Options.UseBackColor = true;
            gvMovingLine.BandPanelRowHeight = 35;
            gvMovingLine.Bands.AddRange(new GridBand[]
            {
                bandMovingLine1,
                bandMovingLine2,
                bandMovingLine3,
                bandMovingLine4,
                bandMovingLine5,
                bandMovingLine6
            });
            gvMovingLine.ColumnPanelRowHeight = 35;
            gvMovingLine.Columns.AddRange(new BandedGridColumn[]
            {
                colMovingLine1,
                colMovingLine2,
                colMovingLine3,
                colMovingLine4,
                colMovingLine5,
                colMovingLine6,
                colMovingLine7,
                colMovingLine8,
                colMovingLine9,
                colMovingLine10,
                colMovingLine11,
                colMovingLine12,
                colMovingLine13,
                colMovingLine14,
                colMovingLine15,
                colMovingLine16,
                colMovingLine17,
                colMovingLine18
            });
            gvMovingLine.GridControl = gcMovingLine;
            gvMovingLine.Name = StringDecoder.bz(-512145070);
            gvMovingLine.OptionsBehavior.Editable = false;
            gvMovingLine.OptionsSelection.MultiSelect = true;
            gvMovingLine.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gvMovingLine.OptionsView.ColumnAutoWidth = false;
            gvMovingLine.OptionsView.EnableAppearanceEvenRow = true;
            gvMovingLine.OptionsView.ShowFooter = true;
            gvMovingLine.OptionsView.ShowGroupPanel = false;
            // 
            // bandMovingLine1
            // 
            bandMovingLine1.Columns.Add(colMovingLine1);
            bandMovingLine1.Columns.Add(colMovingLine2);
            bandMovingLine1.Name = StringDecoder.bz(-512145131);
            bandMovingLine1.VisibleIndex = 0;
            bandMovingLine1.Width = 250;
            // 
            // colMovingLine1
            // 
            colMovingLine1.AppearanceHeader.Options.UseTextOptions = true;
            colMovingLine1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovingLine1.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovingLine1.Caption = StringDecoder.bz(-512145804);
            colMovingLine1.FieldName = StringDecoder.bz(-512145305);
            colMovingLine1.Name = StringDecoder.bz(-512131443);
            colMovingLine1.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Count, StringDecoder.bz(-512159552), StringDecoder.bz(-512149114))
            });
            colMovingLine1.Visible = true;
            colMovingLine1.Width = 100;
            // 
            // colMovingLine2
            // 
            colMovingLine2.AppearanceHeader.Options.UseTextOptions = true;
            colMovingLine2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovingLine2.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovingLine2.Caption = StringDecoder.bz(-512144943);
            colMovingLine2.FieldName = StringDecoder.bz(-512131239);
            colMovingLine2.Name = StringDecoder.bz(-512131228);
            colMovingLine2.Visible = true;
            colMovingLine2.Width = 150;
            // 
            // bandMovingLine2
            // 
            bandMovingLine2.AppearanceHeader.Options.UseTextOptions = true;
            bandMovingLine2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandMovingLine2.Caption = StringDecoder.bz(-512159529);
            bandMovingLine2.Columns.Add(colMovingLine3);
            bandMovingLine2.Columns.Add(colMovingLine4);
            bandMovingLine2.Columns.Add(colMovingLine5);
            bandMovingLine2.Columns.Add(colMovingLine6);
            bandMovingLine2.Columns.Add(colMovingLine7);
            bandMovingLine2.Columns.Add(colMovingLine8);
            bandMovingLine2.Name = StringDecoder.bz(-512146944);
            bandMovingLine2.VisibleIndex = 1;
            bandMovingLine2.Width = 490;
            // 
            // colMovingLine3
            // 
            colMovingLine3.AppearanceHeader.Options.UseTextOptions = true;
            colMovingLine3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovingLine3.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovingLine3.Caption = StringDecoder.bz(-512133870);
            colMovingLine3.DisplayFormat.FormatString = StringDecoder.bz(-512159500);
            colMovingLine3.DisplayFormat.FormatType = FormatType.Numeric;
            colMovingLine3.FieldName = StringDecoder.bz(-512148781);
            colMovingLine3.Name = StringDecoder.bz(-512131311);
            colMovingLine3.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, StringDecoder.bz(-512148781), StringDecoder.bz(-512159491))
            });
            colMovingLine3.Visible = true;
            // 
            // colMovingLine4
            // 
            colMovingLine4.AppearanceHeader.Options.UseTextOptions = true;
            colMovingLine4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovingLine4.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovingLine4.Caption = StringDecoder.bz(-512145727);
            colMovingLine4.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            colMovingLine4.DisplayFormat.FormatType = FormatType.Numeric;
            colMovingLine4.FieldName = StringDecoder.bz(-512159602);
            colMovingLine4.Name = StringDecoder.bz(-512146928);
            colMovingLine4.Visible = true;
            colMovingLine4.Width = 100;
            // 
            // colMovingLine5
            // 
            colMovingLine5.AppearanceHeader.Options.UseTextOptions = true;
            colMovingLine5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovingLine5.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovingLine5.Caption = StringDecoder.bz(-512159590);
            colMovingLine5.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            colMovingLine5.DisplayFormat.FormatType = FormatType.Numeric;
            colMovingLine5.FieldName = StringDecoder.bz(-512159569);
            colMovingLine5.Name = StringDecoder.bz(-512159554);
            colMovingLine5.Visible = true;
            // 
            // colMovingLine6
            // 
            colMovingLine6.AppearanceHeader.Options.UseTextOptions = true;
            colMovingLine6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovingLine6.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovingLine6.Caption = StringDecoder.bz(-512146003);
            colMovingLine6.DisplayFormat.FormatString = StringDecoder.bz(-512159412);
            colMovingLine6.DisplayFormat.FormatType = FormatType.Numeric;
            colMovingLine6.FieldName = StringDecoder.bz(-512159403);
            colMovingLine6.Name = StringDecoder.bz(-512159380);
            colMovingLine6.Visible = true;
            colMovingLine6.Width = 40;
            // 
            // colMovingLine7
            // 
            colMovingLine7.AppearanceHeader.Options.UseTextOptions = true;
            colMovingLine7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovingLine7.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovingLine7.Caption = StringDecoder.bz(-512159485);
            colMovingLine7.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            colMovingLine7.DisplayFormat.FormatType = FormatType.Numeric;
            colMovingLine7.FieldName = StringDecoder.bz(-512159456);
            colMovingLine7.Name = StringDecoder.bz(-512149946);
            colMovingLine7.Visible = true;
            colMovingLine7.Width = 100;
            // 
            // colMovingLine8
            // 
            colMovingLine8.AppearanceHeader.Options.UseTextOptions = true;
            colMovingLine8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovingLine8.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovingLine8.Caption = StringDecoder.bz(-512159433);
            colMovingLine8.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            colMovingLine8.DisplayFormat.FormatType = FormatType.Numeric;
            colMovingLine8.FieldName = StringDecoder.bz(-512153212);
            colMovingLine8.Name = StringDecoder.bz(-512146737);
            colMovingLine8.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, StringDecoder.bz(-512153212), StringDecoder.bz(-512133707))
            });
            colMovingLine8.Visible = true;
            colMovingLine8.Width = 100;
            // 
            // bandMovingLine3
            // 
            bandMovingLine3.AppearanceHeader.Options.UseTextOptions = true;
            bandMovingLine3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandMovingLine3.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            bandMovingLine3.Caption = StringDecoder.bz(-512159262);
            bandMovingLine3.Columns.Add(colMovingLine9);
            bandMovingLine3.Columns.Add(colMovingLine10);
            bandMovingLine3.Columns.Add(colMovingLine11);
            bandMovingLine3.Name = StringDecoder.bz(-512159297);
            bandMovingLine3.VisibleIndex = 2;
            bandMovingLine3.Width = 275;
            // 
            // colMovingLine9
            // 
            colMovingLine9.AppearanceHeader.Options.UseTextOptions = true;
            colMovingLine9.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovingLine9.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovingLine9.Caption = StringDecoder.bz(-512133870);
            colMovingLine9.DisplayFormat.FormatString = StringDecoder.bz(-512159500);
            colMovingLine9.DisplayFormat.FormatType = FormatType.Numeric;
            colMovingLine9.FieldName = StringDecoder.bz(-512133848);
            colMovingLine9.Name = StringDecoder.bz(-512146395);
            colMovingLine9.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, StringDecoder.bz(-512133848), StringDecoder.bz(-512159491))
            });
            colMovingLine9.Visible = true;
            // 
            // colMovingLine10
            // 
            colMovingLine10.AppearanceHeader.Options.UseTextOptions = true;
            colMovingLine10.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovingLine10.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovingLine10.Caption = StringDecoder.bz(-512160180);
            colMovingLine10.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            colMovingLine10.DisplayFormat.FormatType = FormatType.Numeric;
            colMovingLine10.FieldName = StringDecoder.bz(-512148737);
            colMovingLine10.Name = StringDecoder.bz(-512146107);
            colMovingLine10.Visible = true;
            colMovingLine10.Width = 100;
            // 
            // colMovingLine11
            // 
            colMovingLine11.AppearanceHeader.Options.UseTextOptions = true;
            colMovingLine11.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovingLine11.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovingLine11.Caption = StringDecoder.bz(-512149782);
            colMovingLine11.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            colMovingLine11.DisplayFormat.FormatType = FormatType.Numeric;
            colMovingLine11.FieldName = StringDecoder.bz(-512133754);
            colMovingLine11.Name = StringDecoder.bz(-512146133);
            colMovingLine11.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, StringDecoder.bz(-512133754), StringDecoder.bz(-512133707))
            });
            colMovingLine11.Visible = true;
            colMovingLine11.Width = 100;
            // 
            // bandMovingLine4
            // 
            bandMovingLine4.AppearanceHeader.Options.UseTextOptions = true;
            bandMovingLine4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandMovingLine4.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            bandMovingLine4.Caption = StringDecoder.bz(-512160153);
            bandMovingLine4.Columns.Add(colMovingLine12);
            bandMovingLine4.Columns.Add(colMovingLine13);
            bandMovingLine4.Name = StringDecoder.bz(-512150480);
            bandMovingLine4.VisibleIndex = 3;
            bandMovingLine4.Width = 175;
            // 
            // colMovingLine12
            // 
            colMovingLine12.AppearanceHeader.Options.UseTextOptions = true;
            colMovingLine12.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovingLine12.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovingLine12.Caption = StringDecoder.bz(-512133870);
            colMovingLine12.DisplayFormat.FormatString = StringDecoder.bz(-512159500);
            colMovingLine12.DisplayFormat.FormatType = FormatType.Numeric;
            colMovingLine12.FieldName = StringDecoder.bz(-512148775);
            colMovingLine12.Name = StringDecoder.bz(-512149837);
            colMovingLine12.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, StringDecoder.bz(-512148775), StringDecoder.bz(-512159491))
            });
            colMovingLine12.Visible = true;
            // 
            // colMovingLine13
            // 
            colMovingLine13.AppearanceHeader.Options.UseTextOptions = true;
            colMovingLine13.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovingLine13.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovingLine13.Caption = StringDecoder.bz(-512133664);
            colMovingLine13.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            colMovingLine13.DisplayFormat.FormatType = FormatType.Numeric;
            colMovingLine13.FieldName = StringDecoder.bz(-512149015);
            colMovingLine13.Name = StringDecoder.bz(-512149688);
            colMovingLine13.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, StringDecoder.bz(-512149015), StringDecoder.bz(-512133707))
            });
            colMovingLine13.Visible = true;
            colMovingLine13.Width = 100;
            // 
            // bandMovingLine5
            // 
            bandMovingLine5.AppearanceHeader.Options.UseTextOptions = true;
            bandMovingLine5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandMovingLine5.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            bandMovingLine5.Caption = StringDecoder.bz(-512160210);
            bandMovingLine5.Columns.Add(colMovingLine14);
            bandMovingLine5.Columns.Add(colMovingLine15);
            bandMovingLine5.Columns.Add(colMovingLine16);
            bandMovingLine5.Name = StringDecoder.bz(-512145820);
            bandMovingLine5.VisibleIndex = 4;
            bandMovingLine5.Width = 250;
            // 
            // colMovingLine14
            // 
            colMovingLine14.AppearanceHeader.Options.UseTextOptions = true;
            colMovingLine14.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovingLine14.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovingLine14.Caption = StringDecoder.bz(-512133870);
            colMovingLine14.DisplayFormat.FormatString = StringDecoder.bz(-512146411);
            colMovingLine14.DisplayFormat.FormatType = FormatType.Numeric;
            colMovingLine14.FieldName = StringDecoder.bz(-512153698);
            colMovingLine14.Name = StringDecoder.bz(-512160023);
            colMovingLine14.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, StringDecoder.bz(-512153698), StringDecoder.bz(-512144910))
            });
            colMovingLine14.Visible = true;
            // 
            // colMovingLine15
            // 
            colMovingLine15.AppearanceHeader.Options.UseTextOptions = true;
            colMovingLine15.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovingLine15.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovingLine15.Caption = StringDecoder.bz(-512146260);
            colMovingLine15.DisplayFormat.FormatString = StringDecoder.bz(-512145700);
            colMovingLine15.DisplayFormat.FormatType = FormatType.Numeric;
            colMovingLine15.FieldName = StringDecoder.bz(-512153719);
            colMovingLine15.Name = StringDecoder.bz(-512160122);
            colMovingLine15.Visible = true;
            // 
            // colMovingLine16
            // 
            colMovingLine16.AppearanceHeader.Options.UseTextOptions = true;
            colMovingLine16.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovingLine16.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovingLine16.Caption = StringDecoder.bz(-512160097);
            colMovingLine16.DisplayFormat.FormatString = StringDecoder.bz(-512145700);
            colMovingLine16.DisplayFormat.FormatType = FormatType.Numeric;
            colMovingLine16.FieldName = StringDecoder.bz(-512153687);
            colMovingLine16.Name = StringDecoder.bz(-512159934);
            colMovingLine16.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, StringDecoder.bz(-512153687), StringDecoder.bz(-512146339))
            });
            colMovingLine16.Visible = true;
            colMovingLine16.Width = 100;
            // 
            // bandMovingLine6
            // 
            bandMovingLine6.AppearanceHeader.Options.UseTextOptions = true;
            bandMovingLine6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandMovingLine6.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            bandMovingLine6.Caption = StringDecoder.bz(-512159909);
            bandMovingLine6.Columns.Add(colMovingLine17);
            bandMovingLine6.Columns.Add(colMovingLine18);
            bandMovingLine6.Name = StringDecoder.bz(-512145941);
            bandMovingLine6.VisibleIndex = 5;
            bandMovingLine6.Width = 175;
            // 
            // colMovingLine17
            // 
            colMovingLine17.AppearanceHeader.Options.UseTextOptions = true;
            colMovingLine17.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovingLine17.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovingLine17.Caption = StringDecoder.bz(-512133870);
            colMovingLine17.DisplayFormat.FormatString = StringDecoder.bz(-512146411);
            colMovingLine17.DisplayFormat.FormatType = FormatType.Numeric;
            colMovingLine17.FieldName = StringDecoder.bz(-512154560);
            colMovingLine17.Name = StringDecoder.bz(-512159964);
            colMovingLine17.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, StringDecoder.bz(-512154560), StringDecoder.bz(-512144910))
            });
            colMovingLine17.Visible = true;
            // 
            // colMovingLine18
            // 
            colMovingLine18.AppearanceHeader.Options.UseTextOptions = true;
            colMovingLine18.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovingLine18.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovingLine18.Caption = StringDecoder.bz(-512149782);
            colMovingLine18.DisplayFormat.FormatString = StringDecoder.bz(-512145700);
            colMovingLine18.DisplayFormat.FormatType = FormatType.Numeric;
            colMovingLine18.FieldName = StringDecoder.bz(-512154534);
            colMovingLine18.Name = StringDecoder.bz(-512159939);
            colMovingLine18.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, StringDecoder.bz(-512154534), StringDecoder.bz(-512146339))
            });
            colMovingLine18.Visible = true;
            colMovingLine18.Width = 100;
            // 
            // tpOrderLine
            // 
            tpOrderLine.Controls.Add(gcSuppliesAndMoves);
            tpOrderLine.Controls.Add(pnlOrderLineTop);
            tpOrderLine.Name = StringDecoder.bz(-512159782);
            tpOrderLine.Size = new Size(913, 302);
            tpOrderLine.Text = StringDecoder.bz(-512159767);
            // 
            // gcSuppliesAndMoves
            // 
            gcSuppliesAndMoves.ContextMenuStrip = cmsOrderLine;
            gcSuppliesAndMoves.Dock = DockStyle.Fill;
            gcSuppliesAndMoves.Location = new Point(0, 36);
            gcSuppliesAndMoves.MainView = gvOrderLine;
            gcSuppliesAndMoves.Name = StringDecoder.bz(-512159864);
            gcSuppliesAndMoves.Size = new Size(913, 266);
            gcSuppliesAndMoves.TabIndex = 27;
            gcSuppliesAndMoves.ViewCollection.AddRange(new BaseView[]
            {
                gvOrderLine
            });
            gcSuppliesAndMoves.MouseDoubleClick += new MouseEventHandler(gcSuppliesAndMoves_MouseDoubleClick);
            // 
            // cmsOrderLine
            // 
            cmsOrderLine.Items.AddRange(new ToolStripItem[]
            {
                miMoveLines,
                miBrowseSales
            });
            cmsOrderLine.Name = StringDecoder.bz(-512131567);
            cmsOrderLine.Size = new Size(238, 48);
            // 
            // miMoveLines
            // 
            miMoveLines.Image = (Image)resources.GetObject(StringDecoder.bz(-512159839));
            miMoveLines.Name = StringDecoder.bz(-512159815);
            miMoveLines.Size = new Size(237, 22);
            miMoveLines.Text = StringDecoder.bz(-512160689);
            miMoveLines.Click += new EventHandler(miMoveLines_Click);
            // 
            // miBrowseSales
            // 
            miBrowseSales.Image = (Image)resources.GetObject(StringDecoder.bz(-512160650));
            miBrowseSales.Name = StringDecoder.bz(-512160752);
            miBrowseSales.Size = new Size(237, 22);
            miBrowseSales.Text = StringDecoder.bz(-512160728);
            miBrowseSales.Click += new EventHandler(miBrowseSales_Click);
            // 
            // gvOrderLine
            // 
            gvOrderLine.Bands.AddRange(new GridBand[]
            {
                bandOrderLine1,
                bandOrderLine2,
                bandOrderLine3
            });
            gvOrderLine.ColumnPanelRowHeight = 35;
            gvOrderLine.Columns.AddRange(new BandedGridColumn[]
            {
                colOrderLine1,
                colOrderLine2,
                colOrderLine3,
                colOrderLine4,
                colOrderLine5,
                colOrderLine6,
                colOrderLine7,
                colOrderLine8,
                colOrderLine9
            });
            gvOrderLine.GridControl = gcSuppliesAndMoves;
            gvOrderLine.Name = StringDecoder.bz(-512160539);
            gvOrderLine.OptionsBehavior.Editable = false;
            gvOrderLine.OptionsPrint.AutoWidth = false;
            gvOrderLine.OptionsSelection.MultiSelect = true;
            gvOrderLine.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gvOrderLine.OptionsView.ColumnAutoWidth = false;
            gvOrderLine.OptionsView.RowAutoHeight = true;
            gvOrderLine.OptionsView.ShowFooter = true;
            gvOrderLine.OptionsView.ShowGroupPanel = false;
            // 
            // bandOrderLine1
            // 
            bandOrderLine1.AppearanceHeader.Options.UseTextOptions = true;
            bandOrderLine1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandOrderLine1.Caption = StringDecoder.bz(-512160638);
            bandOrderLine1.Columns.Add(colOrderLine1);
            bandOrderLine1.Columns.Add(colOrderLine2);
            bandOrderLine1.Columns.Add(colOrderLine3);
            bandOrderLine1.Columns.Add(colOrderLine4);
            bandOrderLine1.Name = StringDecoder.bz(-512145009);
            bandOrderLine1.VisibleIndex = 0;
            bandOrderLine1.Width = 385;
            // 
            // colOrderLine1
            // 
            colOrderLine1.AppearanceHeader.Options.UseTextOptions = true;
            colOrderLine1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colOrderLine1.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colOrderLine1.Caption = StringDecoder.bz(-512134096);
            colOrderLine1.FieldName = StringDecoder.bz(-512133919);
            colOrderLine1.Name = StringDecoder.bz(-512133893);
            colOrderLine1.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Count, StringDecoder.bz(-512133997), StringDecoder.bz(-512131421))
            });
            colOrderLine1.Visible = true;
            colOrderLine1.Width = 100;
            // 
            // colOrderLine2
            // 
            colOrderLine2.AppearanceHeader.Options.UseTextOptions = true;
            colOrderLine2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colOrderLine2.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colOrderLine2.Caption = StringDecoder.bz(-512133988);
            colOrderLine2.DisplayFormat.FormatString = StringDecoder.bz(-512133809);
            colOrderLine2.DisplayFormat.FormatType = FormatType.DateTime;
            colOrderLine2.FieldName = StringDecoder.bz(-512133786);
            colOrderLine2.FilterMode = ColumnFilterMode.DisplayText;
            colOrderLine2.Name = StringDecoder.bz(-512133766);
            colOrderLine2.Visible = true;
            colOrderLine2.Width = 110;
            // 
            // colOrderLine3
            // 
            colOrderLine3.AppearanceHeader.Options.UseTextOptions = true;
            colOrderLine3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colOrderLine3.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colOrderLine3.Caption = StringDecoder.bz(-512133870);
            colOrderLine3.DisplayFormat.FormatString = StringDecoder.bz(-512133853);
            colOrderLine3.DisplayFormat.FormatType = FormatType.Numeric;
            colOrderLine3.FieldName = StringDecoder.bz(-512133848);
            colOrderLine3.Name = StringDecoder.bz(-512133825);
            colOrderLine3.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, StringDecoder.bz(-512133848), StringDecoder.bz(-512133673))
            });
            colOrderLine3.Visible = true;
            // 
            // colOrderLine4
            // 
            colOrderLine4.AppearanceHeader.Options.UseTextOptions = true;
            colOrderLine4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colOrderLine4.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colOrderLine4.Caption = StringDecoder.bz(-512133664);
            colOrderLine4.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            colOrderLine4.DisplayFormat.FormatType = FormatType.Numeric;
            colOrderLine4.FieldName = StringDecoder.bz(-512133754);
            colOrderLine4.Name = StringDecoder.bz(-512133731);
            colOrderLine4.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, StringDecoder.bz(-512133754), StringDecoder.bz(-512133707))
            });
            colOrderLine4.Visible = true;
            colOrderLine4.Width = 100;
            // 
            // bandOrderLine2
            // 
            bandOrderLine2.AppearanceHeader.Options.UseTextOptions = true;
            bandOrderLine2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandOrderLine2.Caption = StringDecoder.bz(-512160583);
            bandOrderLine2.Columns.Add(colOrderLine5);
            bandOrderLine2.Columns.Add(colOrderLine6);
            bandOrderLine2.Columns.Add(colOrderLine7);
            bandOrderLine2.Columns.Add(colOrderLine8);
            bandOrderLine2.Name = StringDecoder.bz(-512160396);
            bandOrderLine2.VisibleIndex = 1;
            bandOrderLine2.Width = 360;
            // 
            // colOrderLine5
            // 
            colOrderLine5.AppearanceCell.Font = new Font(StringDecoder.bz(-512132015), 8.25f, FontStyle.Bold);
            colOrderLine5.AppearanceCell.Options.UseFont = true;
            colOrderLine5.AppearanceHeader.Font = new Font(StringDecoder.bz(-512132015), 8.25f, FontStyle.Bold);
            colOrderLine5.AppearanceHeader.Options.UseFont = true;
            colOrderLine5.AppearanceHeader.Options.UseTextOptions = true;
            colOrderLine5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colOrderLine5.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colOrderLine5.Caption = StringDecoder.bz(-512160508);
            colOrderLine5.FieldName = StringDecoder.bz(-512154684);
            colOrderLine5.Name = StringDecoder.bz(-512160481);
            colOrderLine5.Visible = true;
            // 
            // colOrderLine6
            // 
            colOrderLine6.AppearanceHeader.Options.UseTextOptions = true;
            colOrderLine6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colOrderLine6.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colOrderLine6.Caption = StringDecoder.bz(-512160460);
            colOrderLine6.DisplayFormat.FormatString = StringDecoder.bz(-512133809);
            colOrderLine6.DisplayFormat.FormatType = FormatType.DateTime;
            colOrderLine6.FieldName = StringDecoder.bz(-512154671);
            colOrderLine6.FilterMode = ColumnFilterMode.DisplayText;
            colOrderLine6.Name = StringDecoder.bz(-512149862);
            colOrderLine6.Visible = true;
            colOrderLine6.Width = 110;
            // 
            // colOrderLine7
            // 
            colOrderLine7.AppearanceHeader.Options.UseTextOptions = true;
            colOrderLine7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colOrderLine7.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colOrderLine7.Caption = StringDecoder.bz(-512133870);
            colOrderLine7.DisplayFormat.FormatString = StringDecoder.bz(-512146411);
            colOrderLine7.DisplayFormat.FormatType = FormatType.Numeric;
            colOrderLine7.FieldName = StringDecoder.bz(-512154655);
            colOrderLine7.Name = StringDecoder.bz(-512160303);
            colOrderLine7.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, StringDecoder.bz(-512154655), StringDecoder.bz(-512144910))
            });
            colOrderLine7.Visible = true;
            // 
            // colOrderLine8
            // 
            colOrderLine8.AppearanceHeader.Options.UseTextOptions = true;
            colOrderLine8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colOrderLine8.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colOrderLine8.Caption = StringDecoder.bz(-512160097);
            colOrderLine8.DisplayFormat.FormatString = StringDecoder.bz(-512145700);
            colOrderLine8.DisplayFormat.FormatType = FormatType.Numeric;
            colOrderLine8.FieldName = StringDecoder.bz(-512153187);
            colOrderLine8.Name = StringDecoder.bz(-512146869);
            colOrderLine8.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, StringDecoder.bz(-512153187), StringDecoder.bz(-512146339))
            });
            colOrderLine8.Visible = true;
            colOrderLine8.Width = 100;
            // 
            // bandOrderLine3
            // 
            bandOrderLine3.Columns.Add(colOrderLine9);
            bandOrderLine3.Name = StringDecoder.bz(-512160279);
            bandOrderLine3.VisibleIndex = 2;
            bandOrderLine3.Width = 100;
            // 
            // colOrderLine9
            // 
            colOrderLine9.AppearanceHeader.Options.UseTextOptions = true;
            colOrderLine9.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colOrderLine9.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colOrderLine9.Caption = StringDecoder.bz(-512146020);
            colOrderLine9.DisplayFormat.FormatString = StringDecoder.bz(-512145700);
            colOrderLine9.DisplayFormat.FormatType = FormatType.Numeric;
            colOrderLine9.FieldName = StringDecoder.bz(-512152434);
            colOrderLine9.Name = StringDecoder.bz(-512149763);
            colOrderLine9.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, StringDecoder.bz(-512152434), StringDecoder.bz(-512146339))
            });
            colOrderLine9.ToolTip = StringDecoder.bz(-512160263);
            colOrderLine9.Visible = true;
            colOrderLine9.Width = 100;
            // 
            // pnlOrderLineTop
            // 
            pnlOrderLineTop.Controls.Add(btnReceiveLine);
            pnlOrderLineTop.Controls.Add(btnBrowseSales);
            pnlOrderLineTop.Controls.Add(btnMoveLines);
            pnlOrderLineTop.Dock = DockStyle.Top;
            pnlOrderLineTop.Location = new Point(0, 0);
            pnlOrderLineTop.Name = StringDecoder.bz(-512132447);
            pnlOrderLineTop.Size = new Size(913, 36);
            pnlOrderLineTop.TabIndex = 26;
            // 
            // btnReceiveLine
            // 
            btnReceiveLine.Appearance.BackColor = Color.FromArgb(192, 255, 192);
            btnReceiveLine.Appearance.Options.UseBackColor = true;
            btnReceiveLine.ButtonStyle = BorderStyles.Flat;
            btnReceiveLine.Image = (Image)resources.GetObject(StringDecoder.bz(-512161166));
            btnReceiveLine.Location = new Point(7, 7);
            btnReceiveLine.Name = StringDecoder.bz(-512161276);
            btnReceiveLine.Size = new Size(163, 23);
            btnReceiveLine.TabIndex = 79;
            btnReceiveLine.Text = StringDecoder.bz(-512161260);
            btnReceiveLine.ToolTip = StringDecoder.bz(-512161085);
            btnReceiveLine.Click += new EventHandler(btnReceiveLine_Click);
            // 
            // btnBrowseSales
            // 
            btnBrowseSales.ButtonStyle = BorderStyles.Flat;
            btnBrowseSales.Image = (Image)resources.GetObject(StringDecoder.bz(-512161030));
            btnBrowseSales.Location = new Point(464, 7);
            btnBrowseSales.Name = StringDecoder.bz(-512161129);
            btnBrowseSales.Size = new Size(25, 23);
            btnBrowseSales.TabIndex = 78;
            btnBrowseSales.ToolTip = StringDecoder.bz(-512161106);
            btnBrowseSales.Click += new EventHandler(btnBrowseSales_Click);
            // 
            // btnMoveLines
            // 
            btnMoveLines.ButtonStyle = BorderStyles.Flat;
            btnMoveLines.Image = (Image)resources.GetObject(StringDecoder.bz(-512160987));
            btnMoveLines.Location = new Point(174, 7);
            btnMoveLines.Name = StringDecoder.bz(-512160964);
            btnMoveLines.Size = new Size(286, 23);
            btnMoveLines.TabIndex = 77;
            btnMoveLines.Text = StringDecoder.bz(-512160819);
            btnMoveLines.ToolTip = StringDecoder.bz(-512160856);
            btnMoveLines.Click += new EventHandler(btnMoveLines_Click);
            // 
            // tpPayment
            // 
            tpPayment.Controls.Add(gcPayment);
            tpPayment.Controls.Add(pnlPaymentTop);
            tpPayment.Name = StringDecoder.bz(-512161661);
            tpPayment.Size = new Size(913, 302);
            tpPayment.Text = StringDecoder.bz(-512161642);
            // 
            // gcPayment
            // 
            gcPayment.Dock = DockStyle.Fill;
            gcPayment.Location = new Point(0, 35);
            gcPayment.MainView = gvPayment;
            gcPayment.Name = StringDecoder.bz(-512161611);
            gcPayment.Size = new Size(913, 267);
            gcPayment.TabIndex = 25;
            gcPayment.ViewCollection.AddRange(new BaseView[]
            {
                gvPayment
            });
            // 
            // gvPayment
            // 
            gvPayment.ColumnPanelRowHeight = 35;
            gvPayment.Columns.AddRange(new GridColumn[]
            {
                colPayment1,
                colPayment2,
                colPayment3
            });
            gvPayment.GridControl = gcPayment;
            gvPayment.Name = StringDecoder.bz(-512161467);
            gvPayment.OptionsBehavior.Editable = false;
            gvPayment.OptionsPrint.AutoWidth = false;
            gvPayment.OptionsSelection.MultiSelect = true;
            gvPayment.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gvPayment.OptionsView.ColumnAutoWidth = false;
            gvPayment.OptionsView.RowAutoHeight = true;
            gvPayment.OptionsView.ShowFooter = true;
            gvPayment.OptionsView.ShowGroupPanel = false;
            // 
            // colPayment1
            // 
            colPayment1.AppearanceHeader.Options.UseTextOptions = true;
            colPayment1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colPayment1.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colPayment1.Caption = StringDecoder.bz(-512161451);
            colPayment1.DisplayFormat.FormatString = StringDecoder.bz(-512133809);
            colPayment1.DisplayFormat.FormatType = FormatType.DateTime;
            colPayment1.FieldName = StringDecoder.bz(-512161430);
            colPayment1.FilterMode = ColumnFilterMode.DisplayText;
            colPayment1.Name = StringDecoder.bz(-512161423);
            colPayment1.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Count, StringDecoder.bz(-512161430), StringDecoder.bz(-512131421))
            });
            colPayment1.Visible = true;
            colPayment1.VisibleIndex = 0;
            colPayment1.Width = 110;
            // 
            // colPayment2
            // 
            colPayment2.AppearanceHeader.Options.UseTextOptions = true;
            colPayment2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colPayment2.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colPayment2.Caption = StringDecoder.bz(-512161522);
            colPayment2.DisplayFormat.FormatString = StringDecoder.bz(-512145700);
            colPayment2.DisplayFormat.FormatType = FormatType.Numeric;
            colPayment2.FieldName = StringDecoder.bz(-512161499);
            colPayment2.Name = StringDecoder.bz(-512161482);
            colPayment2.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, StringDecoder.bz(-512161499), StringDecoder.bz(-512146339))
            });
            colPayment2.Visible = true;
            colPayment2.VisibleIndex = 1;
            colPayment2.Width = 100;
            // 
            // colPayment3
            // 
            colPayment3.AppearanceHeader.Options.UseTextOptions = true;
            colPayment3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colPayment3.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colPayment3.Caption = StringDecoder.bz(-512161340);
            colPayment3.FieldName = StringDecoder.bz(-512149289);
            colPayment3.Name = StringDecoder.bz(-512145763);
            colPayment3.Visible = true;
            colPayment3.VisibleIndex = 2;
            colPayment3.Width = 150;
            // 
            // pnlPaymentTop
            // 
            pnlPaymentTop.Controls.Add(lblPaymentInfo);
            pnlPaymentTop.Dock = DockStyle.Top;
            pnlPaymentTop.Location = new Point(0, 0);
            pnlPaymentTop.Name = StringDecoder.bz(-512161315);
            pnlPaymentTop.Size = new Size(913, 35);
            pnlPaymentTop.TabIndex = 26;
            // 
            // lblPaymentInfo
            // 
            lblPaymentInfo.Appearance.ForeColor = Color.FromArgb(0, 0, 192);
            lblPaymentInfo.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            lblPaymentInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblPaymentInfo.Location = new Point(11, 11);
            lblPaymentInfo.Name = StringDecoder.bz(-512131998);
            lblPaymentInfo.Size = new Size(498, 13);
            lblPaymentInfo.TabIndex = 43;
            lblPaymentInfo.Text = StringDecoder.bz(-512161298);
            lblPaymentInfo.ToolTip = StringDecoder.bz(-512157734);
            // 
            // tpMovings
            // 
            tpMovings.Controls.Add(gcMovings);
            tpMovings.Controls.Add(pnlMovingsTop);
            tpMovings.Name = StringDecoder.bz(-512162275);
            tpMovings.Size = new Size(913, 302);
            tpMovings.Text = StringDecoder.bz(-512162256);
            // 
            // gcMovings
            // 
            gcMovings.Dock = DockStyle.Fill;
            gcMovings.Location = new Point(0, 35);
            gcMovings.MainView = gvMovings;
            gcMovings.Name = StringDecoder.bz(-512162073);
            gcMovings.Size = new Size(913, 267);
            gcMovings.TabIndex = 24;
            gcMovings.ViewCollection.AddRange(new BaseView[]
            {
                gvMovings
            });
            // 
            // gvMovings
            // 
            gvMovings.Bands.AddRange(new GridBand[]
            {
                bandMovings1,
                bandMovings2
            });
            gvMovings.ColumnPanelRowHeight = 35;
            gvMovings.Columns.AddRange(new BandedGridColumn[]
            {
                colMovings1,
                colMovings2,
                colMovings3,
                colMovings4,
                colMovings5
            });
            gvMovings.GridControl = gcMovings;
            gvMovings.Name = StringDecoder.bz(-512162057);
            gvMovings.OptionsBehavior.Editable = false;
            gvMovings.OptionsPrint.AutoWidth = false;
            gvMovings.OptionsSelection.MultiSelect = true;
            gvMovings.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gvMovings.OptionsView.ColumnAutoWidth = false;
            gvMovings.OptionsView.RowAutoHeight = true;
            gvMovings.OptionsView.ShowFooter = true;
            gvMovings.OptionsView.ShowGroupPanel = false;
            // 
            // bandMovings1
            // 
            bandMovings1.AppearanceHeader.Options.UseTextOptions = true;
            bandMovings1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandMovings1.Caption = StringDecoder.bz(-512162169);
            bandMovings1.Columns.Add(colMovings1);
            bandMovings1.Columns.Add(colMovings2);
            bandMovings1.Columns.Add(colMovings3);
            bandMovings1.Name = StringDecoder.bz(-512162140);
            bandMovings1.VisibleIndex = 0;
            bandMovings1.Width = 410;
            // 
            // colMovings1
            // 
            colMovings1.AppearanceHeader.Options.UseTextOptions = true;
            colMovings1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovings1.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovings1.Caption = StringDecoder.bz(-512161451);
            colMovings1.DisplayFormat.FormatString = StringDecoder.bz(-512133809);
            colMovings1.DisplayFormat.FormatType = FormatType.DateTime;
            colMovings1.FieldName = StringDecoder.bz(-512161430);
            colMovings1.FilterMode = ColumnFilterMode.DisplayText;
            colMovings1.Name = StringDecoder.bz(-512162124);
            colMovings1.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Count, StringDecoder.bz(-512161430), StringDecoder.bz(-512131421))
            });
            colMovings1.Visible = true;
            colMovings1.Width = 110;
            // 
            // colMovings2
            // 
            colMovings2.AppearanceHeader.Options.UseTextOptions = true;
            colMovings2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovings2.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovings2.Caption = StringDecoder.bz(-512162169);
            colMovings2.FieldName = StringDecoder.bz(-512161973);
            colMovings2.Name = StringDecoder.bz(-512161957);
            colMovings2.Visible = true;
            colMovings2.Width = 150;
            // 
            // colMovings3
            // 
            colMovings3.AppearanceHeader.Options.UseTextOptions = true;
            colMovings3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovings3.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovings3.Caption = StringDecoder.bz(-512161340);
            colMovings3.FieldName = StringDecoder.bz(-512149289);
            colMovings3.Name = StringDecoder.bz(-512145095);
            colMovings3.Visible = true;
            colMovings3.Width = 150;
            // 
            // bandMovings2
            // 
            bandMovings2.AppearanceHeader.Options.UseTextOptions = true;
            bandMovings2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandMovings2.Caption = StringDecoder.bz(-512161938);
            bandMovings2.Columns.Add(colMovings4);
            bandMovings2.Columns.Add(colMovings5);
            bandMovings2.Name = StringDecoder.bz(-512162013);
            bandMovings2.VisibleIndex = 1;
            bandMovings2.Width = 200;
            // 
            // colMovings4
            // 
            colMovings4.AppearanceHeader.Options.UseTextOptions = true;
            colMovings4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovings4.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovings4.Caption = StringDecoder.bz(-512162000);
            colMovings4.FieldName = StringDecoder.bz(-512161837);
            colMovings4.Name = StringDecoder.bz(-512145477);
            colMovings4.Visible = true;
            colMovings4.Width = 100;
            // 
            // colMovings5
            // 
            colMovings5.AppearanceHeader.Options.UseTextOptions = true;
            colMovings5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMovings5.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            colMovings5.Caption = StringDecoder.bz(-512161820);
            colMovings5.FieldName = StringDecoder.bz(-512161915);
            colMovings5.Name = StringDecoder.bz(-512145500);
            colMovings5.Visible = true;
            colMovings5.Width = 100;
            // 
            // pnlMovingsTop
            // 
            pnlMovingsTop.Controls.Add(btnExport);
            pnlMovingsTop.Dock = DockStyle.Top;
            pnlMovingsTop.Location = new Point(0, 0);
            pnlMovingsTop.Name = StringDecoder.bz(-512161889);
            pnlMovingsTop.Size = new Size(913, 35);
            pnlMovingsTop.TabIndex = 25;
            // 
            // btnExport
            // 
            btnExport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExport.ButtonStyle = BorderStyles.Flat;
            btnExport.Location = new Point(881, 6);
            btnExport.Name = StringDecoder.bz(-512161880);
            btnExport.Size = new Size(25, 23);
            btnExport.TabIndex = 76;
            btnExport.ToolTip = StringDecoder.bz(-512162749);
            btnExport.Click += new EventHandler(btnExport_Click);
            // 
            // pnlButtons2
            // 
            pnlButtons2.BorderStyle = BorderStyles.NoBorder;
            pnlButtons2.Controls.Add(btnReceive);
            pnlButtons2.Controls.Add(btnCancelReceive2);
            pnlButtons2.Controls.Add(btnReturn2);
            pnlButtons2.Controls.Add(lblOrderInfo2);
            pnlButtons2.Dock = DockStyle.Bottom;
            pnlButtons2.Location = new Point(0, 479);
            pnlButtons2.Name = StringDecoder.bz(-512162786);
            pnlButtons2.Size = new Size(919, 40);
            pnlButtons2.TabIndex = 45;
            // 
            // btnReceive
            // 
            btnReceive.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnReceive.Appearance.BackColor = Color.FromArgb(192, 255, 192);
            btnReceive.Appearance.BackColor2 = Color.FromArgb(192, 255, 192);
            btnReceive.Appearance.BorderColor = Color.FromArgb(192, 255, 192);
            btnReceive.Appearance.Options.UseBackColor = true;
            btnReceive.Appearance.Options.UseBorderColor = true;
            btnReceive.ButtonStyle = BorderStyles.Simple;
            btnReceive.Image = (Image)resources.GetObject(StringDecoder.bz(-512162766));
            btnReceive.Location = new Point(763, 9);
            btnReceive.Name = StringDecoder.bz(-512162620);
            btnReceive.Size = new Size(148, 23);
            btnReceive.TabIndex = 44;
            btnReceive.Text = StringDecoder.bz(-512162604);
            btnReceive.Click += new EventHandler(btnReceive_Click);
            // 
            // btnCancelReceive2
            // 
            btnCancelReceive2.ButtonStyle = BorderStyles.Flat;
            btnCancelReceive2.Image = (Image)resources.GetObject(StringDecoder.bz(-512162575));
            btnCancelReceive2.ImageLocation = ImageLocation.MiddleCenter;
            btnCancelReceive2.Location = new Point(8, 9);
            btnCancelReceive2.Name = StringDecoder.bz(-512162677);
            btnCancelReceive2.Size = new Size(25, 23);
            btnCancelReceive2.TabIndex = 43;
            btnCancelReceive2.ToolTip = StringDecoder.bz(-512158006);
            btnCancelReceive2.Click += new EventHandler(btnCancelReceive2_Click);
            // 
            // btnReturn2
            // 
            btnReturn2.ButtonStyle = BorderStyles.Flat;
            btnReturn2.Image = (Image)resources.GetObject(StringDecoder.bz(-512162661));
            btnReturn2.ImageLocation = ImageLocation.MiddleCenter;
            btnReturn2.Location = new Point(39, 9);
            btnReturn2.Name = StringDecoder.bz(-512162641);
            btnReturn2.Size = new Size(25, 23);
            btnReturn2.TabIndex = 41;
            btnReturn2.ToolTip = StringDecoder.bz(-512158067);
            btnReturn2.Click += new EventHandler(btnReturn2_Click);
            // 
            // lblOrderInfo2
            // 
            lblOrderInfo2.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            lblOrderInfo2.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblOrderInfo2.Location = new Point(70, 14);
            lblOrderInfo2.Name = StringDecoder.bz(-512162631);
            lblOrderInfo2.Size = new Size(498, 13);
            lblOrderInfo2.TabIndex = 42;
            lblOrderInfo2.Text = StringDecoder.bz(-512157891);
            lblOrderInfo2.ToolTip = StringDecoder.bz(-512157734);
            // 
            // Manage
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(919, 559);
            Controls.Add(tabMain);
            Controls.Add(pnlTop);
            Controls.Add(pnlButtons2);
            Controls.Add(pnlButtons);
            MaximizeBox = false;
            Name = StringDecoder.bz(-512162477);
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = StringDecoder.bz(-512162468);
            FormClosed += new FormClosedEventHandler(Manage_FormClosed);
            Load += new EventHandler(Manage_Load);
            Shown += new EventHandler(Manage_Shown);
            ((ISupportInitialize)pnlButtons).EndInit();
            pnlButtons.ResumeLayout(false);
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            ((ISupportInitialize)spnSpentAmt.Properties).EndInit();
            ((ISupportInitialize)baraa_birjuulegch_dialog.Properties).EndInit();
            ((ISupportInitialize)spnBalance.Properties).EndInit();
            ((ISupportInitialize)spnCost.Properties).EndInit();
            ((ISupportInitialize)spnMinusCost.Properties).EndInit();
            ((ISupportInitialize)mmoTo.Properties).EndInit();
            ((ISupportInitialize)txbSellerWarehouse.Properties).EndInit();
            ((ISupportInitialize)txbDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)txbDate.Properties).EndInit();
            grpPayment.ResumeLayout(false);
            grpPayment.PerformLayout();
            ((ISupportInitialize)txbVATPaymentAmt.Properties).EndInit();
            ((ISupportInitialize)txbOrderVATAmt.Properties).EndInit();
            ((ISupportInitialize)txbPaymentAmt.Properties).EndInit();
            ((ISupportInitialize)txbOrderAmt.Properties).EndInit();
            ((ISupportInitialize)memoDifference.Properties).EndInit();
            ((ISupportInitialize)txbOrderCode.Properties).EndInit();
            ((ISupportInitialize)dateDocDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateDocDate.Properties).EndInit();
            ((ISupportInitialize)tabMain).EndInit();
            tabMain.ResumeLayout(false);
            tpMovingLine.ResumeLayout(false);
            ((ISupportInitialize)gcMovingLine).EndInit();
            ((ISupportInitialize)gvMovingLine).EndInit();
            tpOrderLine.ResumeLayout(false);
            ((ISupportInitialize)gcSuppliesAndMoves).EndInit();
            cmsOrderLine.ResumeLayout(false);
            ((ISupportInitialize)gvOrderLine).EndInit();
            pnlOrderLineTop.ResumeLayout(false);
            tpPayment.ResumeLayout(false);
            ((ISupportInitialize)gcPayment).EndInit();
            ((ISupportInitialize)gvPayment).EndInit();
            pnlPaymentTop.ResumeLayout(false);
            tpMovings.ResumeLayout(false);
            ((ISupportInitialize)gcMovings).EndInit();
            ((ISupportInitialize)gvMovings).EndInit();
            pnlMovingsTop.ResumeLayout(false);
            ((ISupportInitialize)pnlButtons2).EndInit();
            pnlButtons2.ResumeLayout(false);
            ResumeLayout(false);
        }

        private sealed partial class MovingNoteContext
        {
            /// <summary>
            /// Lets context.ReturnOrder reach the form that started the return.
            /// </summary>
            public Manage owner;
            /// <summary>
            /// The return note from FNoteMoving, after trimming and ConvertAsciiToUnicode; empty
            /// until the dialog ends with OK.
            /// </summary>
            public string note;
        }
    }
}
