/*
 * A dialog for choosing one client as seller. It returns the client's id in choosed_partner_id and
 * closes with DialogResult.OK. A caller may set order_id, and optionally a preselected
 * choosed_partner_id, before showing it. The Load handler then sets up the picker's module name,
 * query, display column and preselection. The save handler copies the picker's chosen id back out.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PluginInterface;

namespace Sto_Order_Sent
{
    public partial class FChoosePartnerAsSeller : FormPlugin
    {
        /// <summary>
        /// Read only in the Load handler, where its text is put into the picker query.
        /// </summary>
        public int order_id = -1;

        /// <summary>
        /// Input and output: -1 on entry means no preselection, and after OK it holds the picked
        /// client id.
        /// </summary>
        public int choosed_partner_id = -1;
        


        public FChoosePartnerAsSeller()
        {
            InitializeComponent();
        }
        private void btnEdit_topmost()
        {
            TopMost = false;
        }
        private void btSave_Click(object sender, EventArgs e)
        {
            // A picker id of -1 means nothing is chosen, so the dialog stays open.
            if (btnEdit._choosed_id == -1)
            {
                MessageBox.Show(NullString);
                return;
            }
            choosed_partner_id = btnEdit._choosed_id;
            DialogResult = DialogResult.OK;
        }
        private void FChoosePartner_Load(object sender, EventArgs e)
        {
            btnEdit._moduleName = "TS_SELLER";
            // Lists clients with client_status 0, sorted by name, and leaves out any id that
            // appears as seller_id in sto_order rows whose client_id equals order_id; for example,
            // client 12 shows as "12, Name".
            btnEdit._sSQL = "select client_id, cast(client_id as varchar(200))+', '+name as client_name from clients where client_status = 0 and client_id not in (select seller_id from sto_order where client_id = " + order_id.ToString() + ")OrDER BY client_name asc";
            btnEdit._sViewValue = "client_name";
            btnEdit._topmost += btnEdit_topmost;

            if (choosed_partner_id > -1)
            {
                btnEdit._choosed_id = choosed_partner_id;
            }
        }

    }
}
