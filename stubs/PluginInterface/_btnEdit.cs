// Stand-in for PluginInterface._btnEdit, the shell's lookup box with a pick list, written for this project.
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace PluginInterface {
    public class _btnEdit : LookUpEdit {
        public delegate void topmost();
        public delegate void valuechanged(object sender);

        public event topmost _topmost;
        public event valuechanged _valuechanged;

        public string _moduleName = string.Empty;
        public string _sViewValue = string.Empty;
        public int _user_id = -1;
        public bool IsForBarcode;
        public DataSet ds = new DataSet();

        string sql = string.Empty;
        int choosedId = -1;

        public _btnEdit() {
            Properties.ButtonClick += OnButtonClick;
            DoubleClick += (s, e) => PickFromList();
        }

        public string _sSQL {
            get { return sql; }
            set {
                sql = value ?? string.Empty;
                ds = new DataSet();
                if (sql != string.Empty) FormPlugin.DBRes.Fill(ds, sql, "Table");
            }
        }

        public int _choosed_id {
            get { return choosedId; }
            set {
                choosedId = value;
                Text = ViewText(value);
            }
        }

        // The one way a choice is made (pick list, Delete button, tests): set the id and report the change.
        public void Choose(int id) {
            _choosed_id = id;
            if (_valuechanged != null) _valuechanged(this);
        }

        string ViewText(int id) {
            if (ds.Tables.Count == 0 || !ds.Tables[0].Columns.Contains(_sViewValue)) return string.Empty;
            foreach (DataRow row in ds.Tables[0].Rows) {
                if (Convert.ToString(row[0]) == id.ToString()) return Convert.ToString(row[_sViewValue]);
            }
            return string.Empty;
        }

        void OnButtonClick(object sender, ButtonPressedEventArgs e) {
            if (e.Button.Kind == ButtonPredefines.Delete) Choose(-1);
            else PickFromList();
        }

        void PickFromList() {
            if (_topmost != null) _topmost();
            if (ds.Tables.Count == 0) return;
            using (Form form = new Form())
            using (DataGridView list = new DataGridView()) {
                form.Text = _moduleName;
                form.StartPosition = FormStartPosition.CenterParent;
                form.Size = new System.Drawing.Size(420, 360);
                list.Dock = DockStyle.Fill;
                list.ReadOnly = true;
                list.AllowUserToAddRows = false;
                list.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                list.DataSource = ds.Tables[0];
                list.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) form.DialogResult = DialogResult.OK; };
                form.Controls.Add(list);
                if (form.ShowDialog(FindForm()) == DialogResult.OK && list.CurrentRow != null) {
                    Choose(Convert.ToInt32(((DataRowView)list.CurrentRow.DataBoundItem)[0]));
                }
            }
        }
    }
}
