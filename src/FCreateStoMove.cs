/*
 * Builds a stock move for one order. It loads the products held in the target warehouse and the
 * order's lines, matches each line to a product and unit, and shows stock figures next to what the
 * order still needs. On Shown, a user without edit rights is only asked to confirm an order status
 * update, and the dialog then closes. Otherwise LoadDataFromServer fills the shared DataSet ds,
 * and loadDataShowControl binds the grid and its lookup editors to those tables. Grid edits pass
 * through gridView1_CellValueChanged, which keeps each row's product, unit, factor and stock
 * columns in step and uses disableEvent to ignore its own writes. The lookups' clear buttons reset
 * a row through ButtonClick, and Save checks the rows before starting the stock move step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using PluginInterface;
using PluginForms;
using DevExpress.XtraGrid;
using System.Drawing;

namespace Sto_Order_Sent
{
    public partial class FCreateStoMove : PluginInterface.FormPlugin
    {
        /// <summary>
        /// Closed when the form closes, with any error ignored.
        /// </summary>
        SqlConnection conn_sel;

        /// <summary>
        /// Shared store for the three tables this form uses: the warehouse product list, the
        /// product-unit list and the order lines bound to the grid. Each reload replaces these
        /// tables by name.
        /// </summary>
        DataSet ds = new DataSet();

        /// <summary>
        /// Order whose lines are loaded. It is passed both to the order procedure and to the status
        /// update in FFPermission_Shown.
        /// </summary>
        public int order_id = -1;
        public int partner_id = -1;
        public string full_id_seller = String.Empty;
        public string sto_move_full_id = String.Empty;
        /// <summary>
        /// Warehouse whose products are loaded. It is preselected in the warehouse picker and
        /// handed to the new product dialog.
        /// </summary>
        public int to_warehouse_id = -1;
        public string db_name_seller = String.Empty;

        /// <summary>
        /// Names of the tables inside ds. In the order lines table the naming is crossed:
        /// product_group_id holds a product_id from the product table, and _product_id holds a
        /// product_group_id from the unit table.
        /// </summary>
        string _tbl_order_products = "tbl_order_products";
        string _tbl_product = "tbl_product";
        string _tbl_product_unit = "tbl_product_unit";

        /// <summary>
        /// Despite its name, true means gridView1_CellValueChanged does its work. Code that writes
        /// cells sets it to false for the write so the handler does not re-enter, then sets it back
        /// to true.
        /// </summary>
        bool disableEvent = true;

        public FCreateStoMove()
        {
            InitializeComponent();
            // Paints in red the cells that still need input or show a problem, matching the hint
            // in lbInfo3.
            gridView1.RowCellStyle += new RowCellStyleEventHandler((object sender, RowCellStyleEventArgs e) =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // A selected cell keeps its selection colours so the red does not hide it.
                if (!view.IsCellSelected(e.RowHandle, e.Column)) // show red with each condition if cell is not selected
                {
                    // Negative handles are the auto filter row and group rows, which have no data
                    // row to check.
                    if (e.RowHandle < 0) return;
                    // The stock quantity cell turns red when the line's order quantity is below
                    // zero.
                    if (e.Column.FieldName == "quantity" && !NULL.Contains(view.GetRowCellValue(e.RowHandle, "order_quantity")) && Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "order_quantity")) < 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                    }
                    if (e.Column.FieldName == "factor")
                    {
                        // A missing or non-positive factor is red because qty is derived as order
                        // quantity divided by factor.
                        if (NULL.Contains(view.GetRowCellValue(e.RowHandle, "factor")) || Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "factor")) <= 0)
                        {
                            e.Appearance.BackColor = Color.Red;
                            e.Appearance.ForeColor = Color.White;
                        }
                    }
                    // Product and unit cells stay red while empty; Save refuses rows with an empty
                    // product_group_id.
                    if (e.Column.FieldName == "product_group_id" && NULL.Contains(view.GetRowCellValue(e.RowHandle, "product_group_id")))
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                    }
                    if (e.Column.FieldName == "_product_id" && NULL.Contains(view.GetRowCellValue(e.RowHandle, "_product_id")))
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                    }
                }
            });
        }

        
        /// <summary>
        /// Limits the warehouse picker to the warehouses linked to the current user and preselects
        /// to_warehouse_id. The move date starts at the current time.
        /// </summary>
        private void FCreateExportWH_Load(object sender, EventArgs e)
        {
            bteToWH._moduleName = "Dm_khomathang";
            bteToWH._sSQL = "select a.warehouse_id,a.full_id,a.warehouse_name from tbl_warehouse a inner join (select warehouse_id,user_id from tbl_user_warehouse where user_id = " + UserID.ToString() + ") b on a.warehouse_id = b.warehouse_id";
            bteToWH._sViewValue = "full_id";
            bteToWH._choosed_id = to_warehouse_id;

            deDate.EditValue = DateTime.Now;
        }

        private void FFPermission_Shown(object sender, EventArgs e)
        {
            // isEditable is read only after SetPermissionVars has set up the permission state for
            // this module name.
            SetPermissionVars("Sto_Order_Sent");
            if (!isEditable)
            {
                btnSave.Enabled = false;
                lbWarning.Text = "Chỉ thực hiện đơn bán trả hàng được!";
                lbWarning.Visible = true;
            }

            // Without edit rights no data is loaded. The user can only confirm a status update for
            // the order, and the dialog closes with Cancel whichever way they answer.
            if (!isEditable)
            {
                if (MessageBox.Show("Bạn có muốn thực hiện chuyển kho để đáp ứng cho đơn đặt hàng này không?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    Close();
                }
                else
                {
                    // Runs the order status procedure on conn_Orion with the order and the current
                    // user. If it fails, the error is shown and the dialog closes.
                    SqlCommand cmdu = new SqlCommand(String.Empty, conn_Orion);
                    cmdu.CommandText = "upd_tbl_order_edit_status";
                    cmdu.CommandType = CommandType.StoredProcedure;
                    cmdu.Parameters.Add("@order_id", SqlDbType.Int).Value = order_id;
                    cmdu.Parameters.Add("@user_id", SqlDbType.Int).Value = UserID;
                    cmdu.Parameters.Add("@user_name", SqlDbType.NVarChar, 50).Value = UserLoginName;

                    try
                    {
                        cmdu.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        cmdu.Parameters.Clear();
                        cmdu.Dispose();
                        PluginInterface.FormPlugin.SetOrShowErrMsg("Đơn hàng này đã được thực hiện xong!!!" + ex.Message);
                        DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        Close();
                        return;
                    }
                    cmdu.Parameters.Clear();
                    cmdu.Dispose();
                    // Marks that the database changed, even though the dialog result stays Cancel.
                    IsDBChanged = true;
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    Close();
                }
                return;
            }
            // LoadDataFromServer fills ds and loadDataShowControl binds it. The binding reads the
            // tables by name, so it must come after the fill.
            ShowLoading(LoadDataFromServer, loadDataShowControl);
            isLoading = false;
        }

        private void FFPermission_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (conn_sel != null)
            {
                try
                {
                    conn_sel.Close();
                }
                catch { }
            }
        }

        /// <summary>
        /// Loads the target warehouse's product list and product-unit list into ds, replacing any
        /// earlier copies. With dontFillData false it also rebinds the three lookup editors; that
        /// mode is used when the lists are reloaded after a product is added.
        /// </summary>
        void CreateDataTableProducts(bool dontFillData)
        {
            if (!dontFillData)
            {
                // Lookups are detached before their tables are removed from ds, so they never
                // point at a table that is being replaced.
                lookUpEdit1.DataSource = null;
                lookUpEdit2.DataSource = null;
                rlEditProduct.DataSource = null;
            }

            // Two result sets come from the same view with the same warehouse filter: a fixed
            // column list that becomes the product table, and all columns, which become the unit
            // table. The products query runs on base.Conn, while the order queries use conn_Orion.
            SqlDataAdapter adtp = new SqlDataAdapter("select product_group_id,product_id,product_barcode,product_name,product_group_name,unit_id,unit_name,factor,full_id,quantity from view_product_unit where flag=N'1' and sell=1 and warehouse_id=@wh_id;select * from view_product_unit where flag=N'1' and sell=1 and warehouse_id=@wh_id", base.Conn);

            adtp.SelectCommand.Parameters.Add("@wh_id", SqlDbType.Int).Value = to_warehouse_id;

            DataSet tempDataSet = new DataSet();

            try
            {
                // If the fill fails, ds is left untouched and the dialog result is set to Cancel.
                // On the first load LoadDataFromServer then finds no unit table and stops.
                adtp.Fill(tempDataSet);
            }
            catch (Exception ex)
            {
                adtp.SelectCommand.Parameters.Clear();
                adtp.Dispose();
                PluginInterface.FormPlugin.SetOrShowErrMsg("CreateDataTableProducts() " + ex.Message);
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return;
            }
            adtp.SelectCommand.Parameters.Clear();
            adtp.Dispose();

            try
            {
                tempDataSet.Tables[0].TableName = _tbl_product;
                tempDataSet.Tables[1].TableName = _tbl_product_unit;

                if (this.ds.Tables.IndexOf(_tbl_product) >= 0)
                    this.ds.Tables.Remove(_tbl_product);
                // Copies are added because a DataTable can belong to only one DataSet, and
                // tempDataSet still owns the originals.
                this.ds.Tables.Add(tempDataSet.Tables[0].Copy());

                if (this.ds.Tables.IndexOf(_tbl_product_unit) >= 0)
                    this.ds.Tables.Remove(_tbl_product_unit);
                this.ds.Tables.Add(tempDataSet.Tables[1].Copy());
            }
            catch (Exception ex)
            {
                tempDataSet.Tables.Clear();
                tempDataSet.Dispose();
                PluginInterface.FormPlugin.SetOrShowErrMsg("CreateDataTableProducts() " + ex.Message + " : Copy table error");
                return;
            }

            // Rebinds only when asked; during the first load loadDataShowControl does the binding
            // instead.
            if (!dontFillData)
            {
                lookUpEdit1.DataSource = this.ds.Tables[_tbl_product];
                lookUpEdit2.DataSource = this.ds.Tables[_tbl_product_unit];
                rlEditProduct.DataSource = this.ds.Tables[_tbl_product];
            }
        }

        /// <summary>
        /// Loads the product lists and then the order lines. For each line it picks a matching
        /// product and unit and computes the stock columns shown in the Stock band.
        /// </summary>
        void LoadDataFromServer()
        {
            SetProcessMsg("Loading Data");
            CreateDataTableProducts(true);
            // A missing unit table means the product load failed, so the order lines are not
            // fetched.
            if (this.ds.Tables.IndexOf(_tbl_product_unit) < 0)
                return;

            SqlDataAdapter ad = new SqlDataAdapter("[Sto_Order_Sent_dt_tbl_dath_sp_search_invalid]", conn_Orion);
            ad.SelectCommand.CommandType = CommandType.StoredProcedure;
            ad.SelectCommand.Parameters.Add("@order_id", SqlDbType.Int).Value = order_id;
            ad.SelectCommand.Parameters.Add("@full_id_seller", SqlDbType.NVarChar, 50).Value = full_id_seller;

            // The old order table is removed so that Fill creates it fresh instead of adding rows
            // to the previous one.
            if (this.ds.Tables.IndexOf(this._tbl_order_products) >= 0)
                this.ds.Tables.Remove(this._tbl_order_products);

            try
            {
                ad.Fill(this.ds, this._tbl_order_products);
            }
            catch (Exception ex)
            {
                ad.SelectCommand.Parameters.Clear();
                ad.Dispose();
                SetOrShowErrMsg("1 " + ex.Message);
                return;
            }
            ad.SelectCommand.Parameters.Clear();
            ad.Dispose();

            // These stock columns are computed here and in gridView1_CellValueChanged. If the
            // procedure already returned columns with these names, Columns.Add would throw.
            ds.Tables[this._tbl_order_products].Columns.Add("quantity", typeof(decimal));
            ds.Tables[this._tbl_order_products].Columns.Add("factor_qty", typeof(decimal));
            ds.Tables[this._tbl_order_products].Columns.Add("factor_qty_remain", typeof(decimal));
            ds.Tables[this._tbl_order_products].Columns.Add("factor_per_remain", typeof(decimal));


            foreach (DataRow dr in ds.Tables[this._tbl_order_products].Rows)
            {
                DataRow[] drf = null;
                bool ok = false;

                // Builds the parameters for the per-line product match. The barcode and individual
                // code are sent as DBNull when NULL contains them, and the order quantity is sent
                // as 0.
                if (!PluginInterface.FormPlugin.NULL.Contains(dr["product_barcode"]))
                    PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@product_barcode", SqlDbType.NVarChar, 200)).Value = dr["product_barcode"];
                else
                    PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@product_barcode", SqlDbType.NVarChar, 200)).Value = DBNull.Value;

                if (!PluginInterface.FormPlugin.NULL.Contains(dr["product_individual"]))
                    PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@product_individual", SqlDbType.NVarChar, 200)).Value = dr["product_individual"];
                else
                    PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@product_individual", SqlDbType.NVarChar, 200)).Value = DBNull.Value;

                if (!PluginInterface.FormPlugin.NULL.Contains(dr["order_quantity"]))
                    PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@order_quantity", SqlDbType.Decimal)).Value = dr["order_quantity"];
                else
                    PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@order_quantity", SqlDbType.Decimal)).Value = 0;

                PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@partner_id", SqlDbType.Int)).Value = partner_id;
                // The match result is read back from the ds table named _tbl_product. That table
                // is separate from the tbl_product table named by this._tbl_product.
                PluginInterface.FormPlugin.DBRes.Fill(this.ds, this._tbl_product, "_tbl_product");

                if (ds.Tables["_tbl_product"].Rows.Count > 0)
                {
                    DataRow dr2 = ds.Tables["_tbl_product"].Rows[0];
                    // The first match is used only if its product is in the warehouse product
                    // list. The filter puts the id in unquoted, so it expects a numeric value.
                    drf = ds.Tables[this._tbl_product].Select("[product_id]=" + dr2["product_id"].ToString());

                    if (drf.Length > 0)
                    {
                        ok = true;
                        // Follows the crossed naming: the row's product_group_id gets the
                        // product_id, and _product_id gets the product_group_id, matching the
                        // value members of the two lookups.
                        dr["product_group_id"] = dr2["product_id"];
                        dr["_product_id"] = dr2["product_group_id"];

                        decimal _qty = 0;
                        decimal _factor = 0;
                        decimal _qty_remain = 0;

                        if (!PluginInterface.FormPlugin.NULL.Contains(drf[0]["quantity"]))
                        {
                            _qty = System.Convert.ToDecimal(drf[0]["quantity"]);
                        }
                        if (!PluginInterface.FormPlugin.NULL.Contains(dr2["factor"]))
                        {
                            _factor = System.Convert.ToDecimal(dr2["factor"]);
                        }
                        if (!PluginInterface.FormPlugin.NULL.Contains(dr["order_quantity"]))
                        {
                            _qty_remain = System.Convert.ToDecimal(dr["order_quantity"]);
                        }

                        // Example: stock quantity 10, factor 12 and order quantity 30 give qty
                        // 2.5, factor_qty 120, factor_qty_remain 90 and factor_per_remain 75. qty
                        // is left unset when factor is 0, and factor_per_remain when stock times
                        // factor is 0, so nothing divides by zero.
                        dr["factor"] = _factor;
                        if (_factor != 0)
                        {
                            dr["qty"] = _qty_remain / _factor;
                        }
                        dr["quantity"] = _qty;
                        dr["factor_qty"] = _qty * _factor;
                        dr["factor_qty_remain"] = _qty * _factor - _qty_remain;
                        if (_qty * _factor != 0)
                        {
                            dr["factor_per_remain"] = ((_qty * _factor - _qty_remain) / (_qty * _factor)) * 100;
                        }
                    }
                }
                // Fallback when the server match gave nothing usable. It keeps the line's own
                // product if the warehouse has it; otherwise it tries the line's unit group, and
                // then the order's group column _product_group_id.
                if (!ok)
                {
                    drf = ds.Tables[this._tbl_product].Select("[product_id]=" + dr["product_group_id"].ToString());

                    if (drf.Length > 0)
                    {
                        // The product is kept, but if the line's unit group does not belong to it,
                        // the unit falls back to that product's group from the product table.
                        if (ds.Tables[this._tbl_product_unit].Select("[product_id]=" + dr["product_group_id"].ToString() + " and [product_group_id]=" + dr["_product_id"].ToString()).Length == 0)
                        {
                            dr["_product_id"] = drf[0]["product_group_id"];
                        }
                    }
                    else
                    {
                        // The product is not in this warehouse, so the line's unit group is tried.
                        // The first unit row is taken, and only if its product is in the product
                        // list.
                        DataRow[] drgp = ds.Tables[this._tbl_product_unit].Select("[product_group_id]=" + dr["_product_id"].ToString());
                        if (drgp.Length > 0)
                        {
                            drf = ds.Tables[this._tbl_product].Select("[product_id]=" + drgp[0]["product_id"].ToString());
                            if (drf.Length > 0)
                            {
                                dr["product_group_id"] = drgp[0]["product_id"];
                                dr["_product_id"] = drgp[0]["product_group_id"];
                            }
                        }
                        else
                        {
                            // Last try, using the order's group column. Here the unit row is taken
                            // even when its product is missing from the product list, in which
                            // case drf stays empty and no stock figures are set.
                            drgp = ds.Tables[this._tbl_product_unit].Select("[product_group_id]=" + dr["_product_group_id"].ToString());
                            if (drgp.Length > 0)
                            {
                                dr["product_group_id"] = drgp[0]["product_id"];
                                dr["_product_id"] = drgp[0]["product_group_id"];
                                drf = ds.Tables[this._tbl_product].Select("[product_id]=" + drgp[0]["product_id"].ToString());
                            }
                        }
                    }

                    // The fallback uses the factor already on the line, not one from a match, and
                    // qty is not derived here. With factor 0 or missing, factor_qty is 0 and
                    // factor_qty_remain is minus the order quantity.
                    if (drf.Length > 0)
                    {
                        decimal _qty2 = 0;
                        decimal _factor2 = 0;
                        decimal _qty_remain2 = 0;

                        if (!PluginInterface.FormPlugin.NULL.Contains(drf[0]["quantity"]))
                        {
                            _qty2 = System.Convert.ToDecimal(drf[0]["quantity"]);
                        }
                        if (!PluginInterface.FormPlugin.NULL.Contains(dr["factor"]))
                        {
                            _factor2 = System.Convert.ToDecimal(dr["factor"]);
                        }
                        if (!PluginInterface.FormPlugin.NULL.Contains(dr["order_quantity"]))
                        {
                            _qty_remain2 = System.Convert.ToDecimal(dr["order_quantity"]);
                        }

                        dr["quantity"] = _qty2;
                        dr["factor_qty"] = _qty2 * _factor2;
                        dr["factor_qty_remain"] = _qty2 * _factor2 - _qty_remain2;
                        if (_qty2 * _factor2 != 0)
                        {
                            dr["factor_per_remain"] = ((_qty2 * _factor2 - _qty_remain2) / (_qty2 * _factor2)) * 100;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Binds the lookups and the grid to the tables LoadDataFromServer left in ds. A missing
        /// table gives a null data source rather than an exception.
        /// </summary>
        void loadDataShowControl()
        {
            lookUpEdit1.DataSource = ds.Tables[_tbl_product];
            lookUpEdit2.DataSource = ds.Tables[_tbl_product_unit];
            rlEditProduct.DataSource = ds.Tables[_tbl_product];
            gridControl1.DataSource = ds.Tables[this._tbl_order_products];
        }

        /// <summary>
        /// Keeps a row consistent after the user edits its product, unit, factor or qty. It reads
        /// the other values from the view and writes the derived cells back through
        /// SetRowCellValue.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Writes made by this handler and by ButtonClick happen with disableEvent false, so
            // they stop here.
            if (!disableEvent)
                return;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // A product chosen in either product column (both bind product_group_id) takes its
            // unit group from the product list. The stock figures are then recomputed with the
            // line's current factor, not the product's.
            if (e.Column.FieldName == "product_group_id" && Convert.ToString(e.Value) != String.Empty)
            {
                DataRow[] drs = ds.Tables[this._tbl_product].Select("[product_id]=" + e.Value.ToString());
                if (drs.Length > 0)
                {
                    decimal quantity = 0;
                    decimal factor = 0;
                    decimal order_quantity = 0;
                    if (!PluginInterface.FormPlugin.NULL.Contains(view.GetRowCellValue(e.RowHandle, "factor")))
                    {
                        factor = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "factor"));
                    }
                    if (!PluginInterface.FormPlugin.NULL.Contains(drs[0]["quantity"]))
                    {
                        quantity = Convert.ToDecimal(drs[0]["quantity"]);
                    }
                    if (!PluginInterface.FormPlugin.NULL.Contains(view.GetRowCellValue(e.RowHandle, "order_quantity")))
                    {
                        order_quantity = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "order_quantity"));
                    }
                    // The guard keeps the _product_id write below from running the unit branch,
                    // which would write product_group_id back again.
                    disableEvent = false;
                    view.SetRowCellValue(e.RowHandle, "_product_id", drs[0]["product_group_id"]);
                    view.SetRowCellValue(e.RowHandle, "quantity", quantity);

                    view.SetRowCellValue(e.RowHandle, "factor_qty", (factor * quantity));
                    view.SetRowCellValue(e.RowHandle, "factor_qty_remain", (factor * quantity - order_quantity));

                    // factor_per_remain is cleared instead of dividing by zero. For example,
                    // factor 2 with stock 0 gives factor_qty 0 and factor_qty_remain equal to
                    // minus the order quantity.
                    if (factor * quantity != 0)
                    {
                        view.SetRowCellValue(e.RowHandle, "factor_per_remain", ((factor * quantity - order_quantity) / (factor * quantity)) * 100);
                    }
                    else
                    {
                        view.SetRowCellValue(e.RowHandle, "factor_per_remain", DBNull.Value);
                    }
                    disableEvent = true;
                }
                else
                {
                    MessageBox.Show(e.Value.ToString() + " : không tìm thấy mặt hàng!");
                    return;
                }
            }
            // A chosen unit group takes the first unit row with that group id and sets the product
            // and stock quantity from it, again using the line's own factor.
            if (e.Column.FieldName == "_product_id" && Convert.ToString(e.Value) != String.Empty)
            {
                DataRow[] drs = ds.Tables[this._tbl_product_unit].Select("[product_group_id]=" + e.Value.ToString());
                if (drs.Length > 0)
                {
                    decimal quantity = 0;
                    decimal factor = 0;
                    decimal order_quantity = 0;
                    if (!PluginInterface.FormPlugin.NULL.Contains(view.GetRowCellValue(e.RowHandle, "factor")))
                    {
                        factor = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "factor"));
                    }
                    if (!PluginInterface.FormPlugin.NULL.Contains(drs[0]["quantity"]))
                    {
                        quantity = Convert.ToDecimal(drs[0]["quantity"]);
                    }
                    if (!PluginInterface.FormPlugin.NULL.Contains(view.GetRowCellValue(e.RowHandle, "order_quantity")))
                    {
                        order_quantity = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "order_quantity"));
                    }
                    disableEvent = false;
                    view.SetRowCellValue(e.RowHandle, "product_group_id", drs[0]["product_id"]);
                    view.SetRowCellValue(e.RowHandle, "quantity", quantity);

                    view.SetRowCellValue(e.RowHandle, "factor_qty", (factor * quantity));
                    view.SetRowCellValue(e.RowHandle, "factor_qty_remain", (factor * quantity - order_quantity));

                    if (factor * quantity != 0)
                    {
                        view.SetRowCellValue(e.RowHandle, "factor_per_remain", ((factor * quantity - order_quantity) / (factor * quantity)) * 100);
                    }
                    else
                    {
                        view.SetRowCellValue(e.RowHandle, "factor_per_remain", DBNull.Value);
                    }
                    disableEvent = true;
                }
                else
                {
                    MessageBox.Show(e.Value.ToString() + " : không tìm thấy đơn vị tính!");
                    return;
                }
            }
            // An edited factor recomputes qty as order quantity over factor, along with the stock
            // figures; a factor of 0 changes nothing else. Example: order quantity 30, factor 6
            // and stock 4 give qty 5, factor_qty 24, factor_qty_remain -6 and factor_per_remain
            // -25.
            if (e.Column.FieldName == "factor")
            {
                decimal _fqty = 0;
                decimal _qty = 0;
                decimal quantity = 0;

                if (!PluginInterface.FormPlugin.NULL.Contains(view.GetRowCellValue(e.RowHandle, "factor")))
                {
                    _fqty = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "factor"));
                }
                if (!PluginInterface.FormPlugin.NULL.Contains(view.GetRowCellValue(e.RowHandle, "quantity")))
                {
                    quantity = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "quantity"));
                }
                if (!PluginInterface.FormPlugin.NULL.Contains(view.GetRowCellValue(e.RowHandle, "order_quantity")))
                {
                    _qty = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "order_quantity"));
                }
                if (_fqty != 0)
                {
                    disableEvent = false;
                    view.SetRowCellValue(e.RowHandle, "qty", _qty / _fqty);
                    view.SetRowCellValue(e.RowHandle, "factor_qty", _fqty * quantity);
                    view.SetRowCellValue(e.RowHandle, "factor_qty_remain", (_fqty * quantity - _qty));
                    if (_fqty * quantity != 0)
                    {
                        view.SetRowCellValue(e.RowHandle, "factor_per_remain", ((_fqty * quantity - _qty) / (_fqty * quantity)) * 100);
                    }
                    else
                    {
                        view.SetRowCellValue(e.RowHandle, "factor_per_remain", DBNull.Value);
                    }
                    disableEvent = true;
                }
            }
            // An edited qty sets factor so that qty times factor equals the order quantity: an
            // order quantity of 30 with qty 5 gives factor 6. A qty of 0 leaves factor unchanged.
            if (e.Column.FieldName == "qty")
            {
                decimal _qty2 = 0;
                decimal _fqty2 = 0;

                if (!PluginInterface.FormPlugin.NULL.Contains(e.Value))
                {
                    _qty2 = Convert.ToDecimal(e.Value);
                }

                if (!PluginInterface.FormPlugin.NULL.Contains(view.GetRowCellValue(e.RowHandle, "order_quantity")))
                {
                    _fqty2 = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "order_quantity"));
                }

                if (_qty2 != 0)
                {
                    disableEvent = false;
                    // Guarded so the factor branch does not run for this write.
                    view.SetRowCellValue(e.RowHandle, "factor", _fqty2 / _qty2);
                    disableEvent = true;
                }

            }
        }
        /// <summary>
        /// The Delete button clears the line through ButtonClick. The glyph button opens the new
        /// product dialog for the target warehouse.
        /// </summary>
        private void repositoryItemGridLookUpEdit1_View_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {//select
                ButtonClick();

                gridView1.CloseEditor();
            }
            else if (e.Button.Kind == ButtonPredefines.Glyph)
            {//add
                PluginForms.FCreateProduct F = new PluginForms.FCreateProduct();
                F.Conn = base.Conn;
                F.isEditable = isEditable;
                F.warehouse_id = to_warehouse_id;
                F.tbName.Select();
                F.tbName.SelectAll();

                // On OK, the group number is read before the dialog is disposed, and the product
                // lists are reloaded and rebound. That value is then written to the focused line's
                // product_group_id; since disableEvent is true at that point, the product branch
                // of gridView1_CellValueChanged runs.
                if (F.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string groupNum = F.tbGroupNum.Text.Trim();
                    F.Dispose();

                    //reload table products
                    CreateDataTableProducts(false);

                    //select
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle,
                        "product_group_id", groupNum);
                }
                else
                {
                    F.Dispose();
                }
            }
        }

        /// <summary>
        /// The Delete button on the product code lookup clears the line in the same way.
        /// </summary>
        private void repositoryItemLookUpEdit1_Product_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {//select
                ButtonClick();

                gridView1.CloseEditor();
            }
        }

        /// <summary>
        /// The Delete button on the unit lookup clears the line in the same way.
        /// </summary>
        private void repositoryItemLookUpEdit2_Unit_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {//select
                ButtonClick();

                gridView1.CloseEditor();
            }
        }

        /// <summary>
        /// Resets the focused line to an unmatched state: no product or unit, factor 1, and qty
        /// equal to the order quantity, which is what order quantity over factor gives at factor 1.
        /// The stock figures are cleared.
        /// </summary>
        void ButtonClick()
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            disableEvent = false;

            dr["product_group_id"] = DBNull.Value;
            dr["_product_id"] = DBNull.Value;
            dr["factor"] = 1;
            dr["qty"] = dr["order_quantity"];
            dr["quantity"] = DBNull.Value;

            dr["factor_qty"] = DBNull.Value;
            dr["factor_qty_remain"] = DBNull.Value;
            dr["factor_per_remain"] = DBNull.Value;
            disableEvent = true;
            // Reloads the active editor from the row so it shows the cleared value.
            gridView1.RefreshEditor(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Checks are run on the data table rather than the view, so rows hidden by the auto filter
        /// are checked too.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string err = String.Empty;
            if (ds.Tables[this._tbl_order_products].Select("[product_group_id]" + " is null").Length != 0)
            {
                err += "Chọn nhóm mặt hàng(hoặc mã hàng)";
            }
            // Rows with no _move_qty also block saving. This column is not added by
            // LoadDataFromServer, so it must come with the order procedure's result, or Select
            // throws. Both messages are joined by a line break.
            if (ds.Tables[this._tbl_order_products].Select("[_move_qty]" + " is null").Length != 0)
            {
                err += "\n~ Số lượng chuyển nhỏ hơn Số lượng còn lại ở đơn đặt hàng!";
            }
            if (err != string.Empty)
            {
                PluginInterface.FormPlugin.SetOrShowErrMsg(err);
                return;
            }

            // The stock move step starts through ShowLoading only after both checks pass.
            ShowLoading(createStockMoveMessageProc, createStockMoveMessageIfSucceed);
        }
    }
}
