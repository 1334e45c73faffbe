/*
 * A dialog that shows supply rows in a grid, where the user marks one row through the check_sel
 * column and confirms with OK. Clicking a row cell toggles that row's check. The value-changed
 * handler then unchecks every other checked row, so at most one row stays checked. It uses
 * eventsAllowed so that its own writes don't re-enter the loop. Save refuses to close unless some
 * row is checked. This form binds no data itself; other code reaches the grid through the public
 * gcSupplies and gvSupplies fields.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PluginInterface;

namespace Sto_Order_Sent
{
    public partial class FChoosePosMoveSeller : FormPlugin
    {

        /// <summary>
        /// Set to false while the value-changed handler unchecks other rows, so the SetRowCellValue
        /// calls it makes return at once instead of running the loop again.
        /// </summary>
        Boolean eventsAllowed = true;

        public FChoosePosMoveSeller()
        {
            InitializeComponent();

            gvSupplies.RowCellStyle += gvSupplies_RowCellStyle;
        }
        void gvSupplies_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            // Selected cells are drawn white on blue; all other cells keep the view's default
            // look.
            if (view.IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = Color.Blue;
                e.Appearance.ForeColor = Color.White;
                return;
            }
        }

        private void FChoosePosMove_Load(object sender, EventArgs e)
        {

        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            Boolean check = false;
            // Scans every row, and a value found in NULL counts as unchecked.
            for (int i = 0; i < gvSupplies.RowCount; i++)
                if (!NULL.Contains(gvSupplies.GetRowCellValue(i, "check_sel")))
                    if (Convert.ToBoolean(gvSupplies.GetRowCellValue(i, "check_sel")) == true)
                        check = true;

            if (!check)
            {
                MessageBox.Show(NullString);
                return;
            }

            DialogResult = DialogResult.OK;
        }
        private void GcSuppliesMouseClick(object sender, MouseEventArgs e)
        {            
            // Toggling is done here because the view has Editable set to false, so the check
            // editor can't change the value itself; hits outside a data row cell, or with a
            // negative row handle, are ignored.
            GridHitInfo hi = gvSupplies.CalcHitInfo(e.Location);
            if (hi.InRowCell && hi.RowHandle >= 0)
            {
                Boolean check = false;
                if (!NULL.Contains(gvSupplies.GetRowCellValue(hi.RowHandle, "check_sel")))
                    check = Convert.ToBoolean(gvSupplies.GetRowCellValue(hi.RowHandle, "check_sel"));

                // This write raises CellValueChanged, which then clears the other checks.
                gvSupplies.SetRowCellValue(hi.RowHandle, "check_sel", !check);
            }
        }
        private void GvSuppliesCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (!eventsAllowed)
                return;

            if (e.Column.FieldName == "check_sel")
            {
                Boolean isChecked = false;
                if (!NULL.Contains(e.Value))
                    isChecked = Convert.ToBoolean(e.Value);
                
                // Only checking a row starts the clearing; unchecking leaves the other rows alone.
                // Example: row 1 is checked and the user clicks row 3, so row 3 becomes true and
                // the loop sets row 1 to false.
                if (isChecked)
                    for (int i = 0; i < gvSupplies.RowCount; i++)
                        if (i != e.RowHandle)
                        {
                            eventsAllowed = false;
                            if (!NULL.Contains(gvSupplies.GetRowCellValue(i, "check_sel")))
                                if (Convert.ToBoolean(gvSupplies.GetRowCellValue(i, "check_sel")))
                                    gvSupplies.SetRowCellValue(i, "check_sel", false);
                            eventsAllowed = true;
                        }
            }
        }        
    }
}
