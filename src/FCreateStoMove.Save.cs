/*
 * Writes a stock move for the order. A header stored-procedure call returns the new move's full
 * id, and each row of the order-products table is then sent as a line under that id, all on one
 * transaction of conn_Orion. The header values come from the form's editors and fields. On success
 * the id is kept in sto_move_full_id, and createStockMoveMessageIfSucceed flags the data as
 * changed and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Sto_Order_Sent
{
    public partial class FCreateStoMove
    {
        // Saves the stock move of the order: the header, then one call per grid line (each adds its
        // move quantity to the order line's applied quantity), all in one transaction.
        void createStockMoveMessageProc()
        {
            SetProcessMsg("Saving Data");

            DataTable lines = ds.Tables[this._tbl_order_products];

            SqlTransaction tran = conn_Orion.BeginTransaction();
            SqlCommand cmd = new SqlCommand("Sto_Order_Sent_sto_move_save", conn_Orion, tran);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@order_id", SqlDbType.Int).Value = order_id;
            cmd.Parameters.Add("@full_id_seller", SqlDbType.NVarChar, 50).Value = full_id_seller;
            cmd.Parameters.Add("@partner_id", SqlDbType.Int).Value = partner_id;
            cmd.Parameters.Add("@warehouse_id", SqlDbType.Int).Value = bteToWH._choosed_id;
            cmd.Parameters.Add("@move_date", SqlDbType.DateTime).Value = Convert.ToDateTime(deDate.EditValue);
            cmd.Parameters.Add("@bill_no", SqlDbType.NVarChar, 50).Value = tbBillNo.Text.Trim();
            cmd.Parameters.Add("@has_vat", SqlDbType.Bit).Value = chHasVAT.Checked;
            cmd.Parameters.Add("@note", SqlDbType.NVarChar, 500).Value = tbNote.Text.Trim();
            cmd.Parameters.Add("@user_id", SqlDbType.Int).Value = UserID;
            cmd.Parameters.Add("@user_name", SqlDbType.NVarChar, 50).Value = UserLoginName;

            string full_id;
            try
            {
                // ExecuteScalar gives the first column of the first result row, which is the new
                // move's full id. If the procedure returns no row, that value is null and ToString
                // throws, which lands in the catch and rolls back.
                full_id = cmd.ExecuteScalar().ToString();

                // The same command, still bound to the transaction, is reused for the lines. Its
                // header parameters are dropped, and the line parameters are declared once without
                // values, then refilled for each row.
                cmd.Parameters.Clear();
                cmd.CommandText = "Sto_Order_Sent_sto_move_line_save";
                cmd.Parameters.Add("@sto_move_full_id", SqlDbType.NVarChar, 50).Value = full_id;
                cmd.Parameters.Add("@ogr_detail_id", SqlDbType.Int);
                cmd.Parameters.Add("@product_id", SqlDbType.Int);
                cmd.Parameters.Add("@product_group_id", SqlDbType.Int);
                cmd.Parameters.Add("@factor", SqlDbType.Decimal);
                cmd.Parameters.Add("@qty", SqlDbType.Decimal);
                cmd.Parameters.Add("@move_qty", SqlDbType.Decimal);

                // Every row is sent as it stands, including rows with zero or empty move
                // quantities. With no rows, only the header is committed.
                foreach (DataRow dr in lines.Rows)
                {
                    cmd.Parameters["@ogr_detail_id"].Value = dr["ogr_detail_id"];
                    cmd.Parameters["@product_id"].Value = dr["product_group_id"];
                    cmd.Parameters["@product_group_id"].Value = dr["_product_id"];
                    cmd.Parameters["@factor"].Value = dr["factor"];
                    cmd.Parameters["@qty"].Value = dr["qty"];
                    cmd.Parameters["@move_qty"].Value = dr["_move_qty"];
                    cmd.ExecuteNonQuery();
                }
                // Commit comes only after all lines succeed, so a failure on any line also undoes
                // the header.
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Rollback has its own try so that a failing rollback does not replace the
                // original error in the message.
                try
                {
                    tran.Rollback();
                }
                catch { }
                tran.Dispose();
                cmd.Parameters.Clear();
                cmd.Dispose();
                SetOrShowErrMsg("createStockMoveMessageProc() " + ex.Message);
                return;
            }
            cmd.Parameters.Clear();
            cmd.Dispose();
            tran.Dispose();

            // This is reached only on success; after an error, sto_move_full_id keeps its previous
            // value.
            sto_move_full_id = full_id;
        }

        void createStockMoveMessageIfSucceed()
        {
            IsDBChanged = true;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
