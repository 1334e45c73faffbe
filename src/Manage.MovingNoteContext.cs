/*
 * Sends the order-return request with the order, the current user and the note through the owner's
 * web API helper. The owner's data is flagged as changed only when the call succeeds.
 */
using PluginInterface;

namespace Sto_Order_Sent
{
    public partial class Manage
    {
        private sealed partial class MovingNoteContext
        {
            /// <summary>
            /// 退回送货单（带备注）
            /// </summary>
            public void ReturnOrder()
            {
                owner.webapi_add_sql_param("@order_id", "Int", 0).value = owner.order_id;
                owner.webapi_add_sql_param("@user_id", "Int", 0).value = FormPlugin.UserID;
                owner.webapi_add_sql_param("@user_name", "NVarChar", 50).value = FormPlugin.UserLoginName;
                owner.webapi_add_sql_param("@note", "NVarChar", 300).value = note;
                FormPlugin.Common_Output result = owner.webapi_dbres_fill(owner.orderData, "dbo.Sto_Order_Sent_order_return", "SELECT", "TEMP_TABLE", owner.txbOrderCode.Text + "【退回送货单】");
                // A failure with an empty message returns quietly, and IsDBChanged is then left
                // untouched.
                if (!result.is_succeeded)
                {
                    if (result.msg != string.Empty) FormPlugin.SetOrShowErrMsg(result.msg);
                    return;
                }
                owner.IsDBChanged = true;
            }
        }
    }
}
