/*
 * Loads data for the order screens through the owner form's web API helpers: the order list by
 * date range or a single focused order, an order's seller bills, and the order update. LoadSellers
 * must run before CheckSellers, which reads the rows LoadSellers filled.
 */
using PluginInterface;
using System;
using System.Data;

namespace Sto_Order_Sent {
    public partial class PMain {

        private sealed partial class RefreshContext {
            /// <summary>
            /// 加载送货单列表（日期范围内，或只加载指定的送货单）
            /// </summary>
            public void LoadOrders() {
                string sql;
                // A FocusOrderId above -1 loads only that order and ignores the date range.
                if (FocusOrderId > -1) {
                    Owner.webapi_add_sql_param("@id", "Int", 0).value = FocusOrderId;
                    sql = "select * from STO_ORDER where id=@id";
                } else {
                    Owner.webapi_add_sql_param("@begin_date", "DateTime", 0).value = Convert.ToDateTime(Owner.deBegin.EditValue).Date;
                    // The end date is cut to midnight and one day is added, then used with <. For
                    // an end date picked as 15:30 on a day, the bound becomes midnight of the next
                    // day, so every row created on the end day is included.
                    Owner.webapi_add_sql_param("@end_date", "DateTime", 0).value = Convert.ToDateTime(Owner.deEnd.EditValue).Date.AddDays(1);
                    sql = "select * from STO_ORDER where create_at >= @begin_date and create_at < @end_date order by create_at desc, id desc";
                }
                Common_Output result = Owner.webapi_dbres_fill(Owner.ds, sql, "SELECT", Owner.Table_ORDER, "MainData");
                // Failures with an empty message are not reported.
                if (!result.is_succeeded && result.msg != string.Empty) { SetOrShowErrMsg(result.msg); }
            }
        }

        private sealed partial class OrderSendContext {
            /// <summary>
            /// 加载送货单的卖方单据
            /// </summary>
            public void LoadSellers() {
                OwnerForm.webapi_add_sql_param("@ogr_order_id_sto", "Int", 0).value = OrderId;
                Common_Output result = OwnerForm.webapi_dbres_fill(OrderData, "dbo.Sto_Order_Sent_order_sellers", "SELECT", TableName, "MainData");
                if (!result.is_succeeded && result.msg != string.Empty) { SetOrShowErrMsg(result.msg); }
            }

            public void CheckSellers() {
                Succeeded = OrderData.Tables[TableName].Rows.Count > 0;
                if (!Succeeded) { SetOrShowErrMsg(OrderCode + "：该送货单没有待接收的单据。"); }
            }

            /// <summary>
            /// 更新送货单为已接收
            /// </summary>
            public void UpdateOrder() {
                // Changed holds the result of Update_Order for the caller.
                Changed = OwnerForm.Update_Order(OrderId);
            }
        }
    }
}
