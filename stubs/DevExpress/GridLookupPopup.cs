// Stand-in for the drop-down of DevExpress lookup editors inside an XtraGrid cell, written for this project.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid {
    // Lists the lookup's DataSource rows (filtered by the typed text); OK gives Value or PressedButton.
    internal class GridLookupPopup : Form {
        readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        readonly TextBox filter = new TextBox { Dock = DockStyle.Top };
        readonly List<Item> items = new List<Item>();

        public object Value { get; private set; }
        public EditorButton PressedButton { get; private set; }

        class Item {
            public string Text;
            public object Value;
            public override string ToString() { return Text; }
        }

        public GridLookupPopup(RepositoryItemLookUpEditBase lookup, Point location, int width) {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            KeyPreview = true;
            Location = location;
            Size = new Size(Math.Max(Math.Max(width, lookup.PopupWidth), 300), 260);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            foreach (EditorButton b in lookup.Buttons) {
                if (!b.Visible || b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.Down) continue;
                EditorButton pressed = b;
                Button btn = new Button { AutoSize = true, Text = b.Caption != "" ? b.Caption : !string.IsNullOrEmpty(b.ToolTip) ? b.ToolTip : b.Kind.ToString() };
                btn.Click += (s, e) => { PressedButton = pressed; DialogResult = DialogResult.OK; };
                buttons.Controls.Add(btn);
            }
            Controls.Add(list);
            Controls.Add(filter);
            if (buttons.Controls.Count > 0) Controls.Add(buttons);

            List<string> fields = Fields(lookup);
            IEnumerable rows = ListBindingHelper.GetList(lookup.DataSource) as IEnumerable;
            if (rows != null) {
                foreach (object o in rows) {
                    // Only DataRowView rows are listed and any other item is skipped, whereas
                    // DevExpress lookups also list plain objects from any list.
                    DataRowView r = o as DataRowView;
                    if (r == null) continue;
                    DataColumnCollection cols = r.Row.Table.Columns;
                    // Each row becomes one line of its field values joined by a bar, instead of
                    // the columned grid that the DevExpress drop-down shows.
                    string text = string.Join("  |  ", fields.Where(f => cols.Contains(f)).Select(f => Convert.ToString(r[f])));
                    items.Add(new Item { Text = text, Value = cols.Contains(lookup.ValueMember) ? r[lookup.ValueMember] : null });
                }
            }
            Fill();
            filter.TextChanged += (s, e) => Fill();
            list.DoubleClick += (s, e) => Pick();
            KeyDown += (s, e) => {
                if (e.KeyCode == Keys.Enter) { Pick(); e.Handled = true; }
                if (e.KeyCode == Keys.Escape) DialogResult = DialogResult.Cancel;
                if (e.KeyCode == Keys.Down && filter.Focused && list.Items.Count > 0) { list.Focus(); list.SelectedIndex = 0; e.Handled = true; }
            };
            Deactivate += (s, e) => { if (DialogResult == DialogResult.None) Close(); };
            ActiveControl = filter;
        }

        // Shown fields: the grid lookup's visible view columns, the lookup's columns, else its DisplayMember.
        static List<string> Fields(RepositoryItemLookUpEditBase lookup) {
            RepositoryItemGridLookUpEdit grid = lookup as RepositoryItemGridLookUpEdit;
            if (grid?.View != null && grid.View.VisibleColumns.Count > 0) return grid.View.VisibleColumns.Select(c => c.FieldName).ToList();
            RepositoryItemLookUpEdit plain = lookup as RepositoryItemLookUpEdit;
            if (plain != null && plain.Columns.Any(c => c.Visible)) return plain.Columns.Where(c => c.Visible).Select(c => c.FieldName).ToList();
            return new List<string> { lookup.DisplayMember };
        }

        void Fill() {
            string f = filter.Text.Trim();
            list.BeginUpdate();
            list.Items.Clear();
            foreach (Item i in items) {
                if (f == "" || i.Text.IndexOf(f, StringComparison.OrdinalIgnoreCase) >= 0) list.Items.Add(i);
            }
            list.EndUpdate();
            if (list.Items.Count > 0) list.SelectedIndex = 0;
        }

        void Pick() {
            Item i = list.SelectedItem as Item;
            if (i == null) return;
            Value = i.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
