using System;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;
using Xunit;

namespace Sto_Order_Sent.Tests {
    [Collection("shell")]
    public class OrderListTests {
        public OrderListTests() {
            Db.Reset();
        }

        static bool Loaded(PMain f) {
            return Forms.Get<int>(f, "start_count") >= 5 && FormPlugin.fLoadingForm == null;
        }

        [Fact]
        public void J1_list_shows_orders_of_last_month_and_lines_of_the_focused_one() {
            Db.Exec("insert into sto_order (id, ogr_order_no, create_at) values (1, 'SO-1', getdate()), (2, 'SO-OLD', '2020-01-01')");
            Db.Exec("insert into sto_detail (ogr_order_id_sto, product_name, actual_qty_sto) values (1, 'apple', 5), (1, 'pear', 3)");
            int orders = -1, lines = -1;
            Ui.Run(() => FormPlugin.ShowModule("Sto_Order_Sent", null),
                Ui.On<PMain>(f => {
                    orders = Forms.Get<GridView>(f, "myGridView1").RowCount;
                    lines = Forms.Get<GridView>(f, "bandedGridView2").RowCount;
                    f.Close();
                }, Loaded));
            Assert.Equal(1, orders);
            Assert.Equal(2, lines);
        }
    }
}
