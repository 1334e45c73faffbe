/*
 * Lists the order's lines for one seller bill in an editable grid and saves the typed move
 * quantities as a stock move. On Shown, LoadDataFromServer fills the lines table and
 * loadDataShowControl binds it to the grid. Save commits the grid editor and runs saveProc, which
 * writes a header and then one line per nonzero quantity in one transaction; saveIfSucceed then
 * flags the change and closes with OK. The caller fills the public fields before showing the form,
 * and they go straight into the queries.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using PluginInterface;

namespace Sto_Order_Sent {
    // Moves the remaining quantities of an order line's seller bill (full_id_seller) into a stock move of the order.
    public partial class FStoMoveLines : FormPlugin {
        /// <summary>
        /// Defaults of -1 and empty stay as they are unless the caller sets them; nothing here
        /// checks them.
        /// </summary>
        public int order_id = -1;
        public string order_code = string.Empty;
        public int seller_id_on_buyer = -1;
        public int to_warehouse_id = -1;
        public string full_id_buyer = string.Empty;
        public string full_id_seller = string.Empty;
        public DateTime date_pos_move;
        public bool is_seller_vat_tulugch;

        /// <summary>
        /// Assigned only by a successful load. If loading failed it stays null, and saving then
        /// throws inside the try after the header call, so the header is rolled back.
        /// </summary>
        DataTable lines;

        public FStoMoveLines() {
            InitializeComponent();
        }

        private void FStoMoveLines_Load(object sender, EventArgs e) {
            Text = "移动行 - " + order_code;
            lbInfo.Text = "卖方单号: " + full_id_seller + "    买方单号: " + full_id_buyer + "    移动日期: " + date_pos_move.ToString("yyyy-MM-dd");
            // When isEditable is false, the grid and Save are locked and lbWarning is shown.
            btnSave.Enabled = isEditable;
            gridView1.OptionsBehavior.Editable = isEditable;
            lbWarning.Visible = !isEditable;
        }

        private void FStoMoveLines_Shown(object sender, EventArgs e) {
            ShowLoading(LoadDataFromServer, loadDataShowControl);
        }

        // The order's lines of this seller that still have a quantity to move (_move_qty = remaining).
        void LoadDataFromServer() {
            SetProcessMsg("正在加载数据");
            SqlDataAdapter ad = new SqlDataAdapter("[Sto_Order_Sent_dt_tbl_dath_sp_search_invalid]", conn_Orion);
            ad.SelectCommand.CommandType = CommandType.StoredProcedure;
            ad.SelectCommand.Parameters.Add("@order_id", SqlDbType.Int).Value = order_id;
            ad.SelectCommand.Parameters.Add("@full_id_seller", SqlDbType.NVarChar, 50).Value = full_id_seller;
            DataTable table = new DataTable();
            try {
                ad.Fill(table);
            } catch (Exception ex) {
                SetOrShowErrMsg("LoadDataFromServer() " + ex.Message);
                // On a fill error, lines keeps its old value; the finally still clears and
                // disposes the adapter.
                return;
            } finally {
                ad.SelectCommand.Parameters.Clear();
                ad.Dispose();
            }
            lines = table;
        }

        void loadDataShowControl() {
            gridControl1.DataSource = lines;
        }

        private void btnSave_Click(object sender, EventArgs e) {
            // CloseEditor posts the cell still being edited into its row, so the last typed
            // quantity is saved.
            gridView1.CloseEditor();
            ShowLoading(saveProc, saveIfSucceed);
        }

        // The stock move header, then one line per row with a quantity to move, in one transaction.
        void saveProc() {
            SetProcessMsg("正在保存数据");
            SqlTransaction tran = conn_Orion.BeginTransaction();
            SqlCommand cmd = new SqlCommand("Sto_Order_Sent_sto_move_save", conn_Orion, tran);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@order_id", SqlDbType.Int).Value = order_id;
            cmd.Parameters.Add("@full_id_seller", SqlDbType.NVarChar, 50).Value = full_id_seller;
            cmd.Parameters.Add("@partner_id", SqlDbType.Int).Value = seller_id_on_buyer;
            cmd.Parameters.Add("@warehouse_id", SqlDbType.Int).Value = to_warehouse_id;
            cmd.Parameters.Add("@move_date", SqlDbType.DateTime).Value = date_pos_move;
            cmd.Parameters.Add("@bill_no", SqlDbType.NVarChar, 50).Value = full_id_buyer;
            cmd.Parameters.Add("@has_vat", SqlDbType.Bit).Value = is_seller_vat_tulugch;
            cmd.Parameters.Add("@note", SqlDbType.NVarChar, 500).Value = string.Empty;
            cmd.Parameters.Add("@user_id", SqlDbType.Int).Value = UserID;
            cmd.Parameters.Add("@user_name", SqlDbType.NVarChar, 50).Value = UserLoginName;
            try {
                string full_id = cmd.ExecuteScalar().ToString();
                cmd.Parameters.Clear();
                cmd.CommandText = "Sto_Order_Sent_sto_move_line_save";
                cmd.Parameters.Add("@sto_move_full_id", SqlDbType.NVarChar, 50).Value = full_id;
                cmd.Parameters.Add("@ogr_detail_id", SqlDbType.Int);
                cmd.Parameters.Add("@product_id", SqlDbType.Int);
                cmd.Parameters.Add("@product_group_id", SqlDbType.Int);
                cmd.Parameters.Add("@factor", SqlDbType.Decimal);
                cmd.Parameters.Add("@qty", SqlDbType.Decimal);
                cmd.Parameters.Add("@move_qty", SqlDbType.Decimal);
                foreach (DataRow dr in lines.Rows) {
                    // A _move_qty value that NULL contains counts as 0, and zero rows are skipped,
                    // so only rows with typed quantities become lines.
                    decimal qty = NULL.Contains(dr["_move_qty"]) ? 0 : Convert.ToDecimal(dr["_move_qty"]);
                    if (qty == 0) continue;
                    // An empty or zero factor falls back to 1, which also keeps the division below
                    // from failing.
                    decimal factor = NULL.Contains(dr["factor"]) || Convert.ToDecimal(dr["factor"]) == 0 ? 1 : Convert.ToDecimal(dr["factor"]);
                    cmd.Parameters["@ogr_detail_id"].Value = dr["ogr_detail_id"];
                    cmd.Parameters["@product_id"].Value = dr["product_group_id"];
                    cmd.Parameters["@product_group_id"].Value = dr["_product_id"];
                    cmd.Parameters["@factor"].Value = factor;
                    // @qty is the move quantity divided by factor. Moving 12 with a factor of 6
                    // sends @qty 2 and @move_qty 12; with a factor of 1, both are 12.
                    cmd.Parameters["@qty"].Value = qty / factor;
                    cmd.Parameters["@move_qty"].Value = qty;
                    cmd.ExecuteNonQuery();
                }
                tran.Commit();
            } catch (Exception ex) {
                // A failing rollback is ignored so that the message shows the original error.
                try {
                    tran.Rollback();
                } catch { }
                SetOrShowErrMsg("saveProc() " + ex.Message);
            } finally {
                // The finally releases the command and transaction on both paths.
                cmd.Parameters.Clear();
                cmd.Dispose();
                tran.Dispose();
            }
        }

        void saveIfSucceed() {
            IsDBChanged = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
