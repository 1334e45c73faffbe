// Stand-in for PluginForms.FCreateProduct, the shell's new-product dialog, written for this project.
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PluginInterface;

namespace PluginForms {
    // tbGroupNum is the product's number: it becomes product_id and product_group_id of the new product.
    public class FCreateProduct : FormPlugin {
        public int warehouse_id = -1;
        public TextEdit tbName = new TextEdit();
        public TextEdit tbGroupNum = new TextEdit();
        public TextEdit tbUnit = new TextEdit();
        readonly Button btnOK = new Button();
        readonly Button btnCancel = new Button();

        public FCreateProduct() {
            Text = "新建商品";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 150);
            AddRow("商品名称", tbName, 12);
            AddRow("商品编号", tbGroupNum, 42);
            AddRow("单位", tbUnit, 72);
            tbUnit.Text = "个";
            btnOK.Text = "确定";
            btnOK.Location = new Point(120, 110);
            btnOK.Click += btnOK_Click;
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(205, 110);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
            Shown += (s, e) => btnOK.Enabled = isEditable;
        }

        void AddRow(string caption, TextEdit box, int top) {
            Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            box.Location = new Point(90, top);
            box.Size = new Size(195, 20);
            Controls.Add(box);
        }

        void btnOK_Click(object sender, EventArgs e) {
            int number;
            string name = tbName.Text.Trim();
            if (name == string.Empty || !int.TryParse(tbGroupNum.Text.Trim(), out number)) {
                MessageBox.Show("请输入商品名称和数字编号。");
                return;
            }
            try {
                if (Conn.State != System.Data.ConnectionState.Open) Conn.Open();
                Execute("insert into product_groups (product_group_id, product_group_name) select @id, @name where not exists (select 1 from product_groups where product_group_id = @id)", number, name);
                Execute("insert into products (product_id, product_group_id, product_barcode, product_name, warehouse_id, flag, sell) values (@id, @id, null, @name, @warehouse_id, N'1', 1)", number, name);
                Execute("insert into product_units (product_id, unit_id, unit_name, factor) values (@id, 1, @unit_name, 1)", number, name);
            } catch (Exception ex) {
                SetOrShowErrMsg(ex.Message);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        void Execute(string sql, int id, string name) {
            using (SqlCommand cmd = new SqlCommand(sql, Conn)) {
                cmd.Parameters.Add("@id", System.Data.SqlDbType.Int).Value = id;
                cmd.Parameters.Add("@name", System.Data.SqlDbType.NVarChar, 200).Value = name;
                cmd.Parameters.Add("@warehouse_id", System.Data.SqlDbType.Int).Value = warehouse_id;
                cmd.Parameters.Add("@unit_name", System.Data.SqlDbType.NVarChar, 50).Value = tbUnit.Text.Trim();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
