namespace Sto_Order_Sent
{
    partial class FChoosePartnerAsSeller
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbTitle = new DevExpress.XtraEditors.LabelControl();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new PluginInterface._btnEdit();
            
            
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lbTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbTitle.Location = new System.Drawing.Point(44, 43);
            this.lbTitle.Name = "lbWindowTitle";
            this.lbTitle.Size = new System.Drawing.Size(360, 32);
            this.lbTitle.TabIndex = 10;
            this.lbTitle.Text = "Müəssisə seçin";
            // 
            // btnCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(379, 167);
            this.btCancel.Name = "btnCancel";
            this.btCancel.Size = new System.Drawing.Size(62, 23);
            this.btCancel.TabIndex = 5;
            this.btCancel.Text = "Bağlat";
            // 
            // btnSave
            // 
            this.btSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btSave.Location = new System.Drawing.Point(282, 167);
            this.btSave.Name = "btnSave";
            this.btSave.Size = new System.Drawing.Size(91, 23);
            this.btSave.TabIndex = 4;
            this.btSave.Text = "Müəssisə seç";
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit._choosed_id = -1;
            this.btnEdit._moduleName = "";
            this.btnEdit._sSQL = "";
            this.btnEdit._sViewValue = "";
            this.btnEdit._user_id = -1;
            this.btnEdit.IsForBarcode = false;
            this.btnEdit.Location = new System.Drawing.Point(133, 93);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnEdit.Properties.Appearance.Options.UseFont = true;
            this.btnEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.btnEdit.Properties.NullText = "";
            this.btnEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.btnEdit.Properties.ShowHeader = false;
            this.btnEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.btnEdit.Size = new System.Drawing.Size(191, 22);
            this.btnEdit.TabIndex = 155;
            // 
            // FChoosePartnerAsSeller
            // 
            this.AcceptButton = this.btSave;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(453, 199);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.lbTitle);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FChoosePartnerAsSeller";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Müəssisə seçin";
            this.Load += new System.EventHandler(this.FChoosePartner_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        public DevExpress.XtraEditors.LabelControl lbTitle;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.SimpleButton btSave;
        private PluginInterface._btnEdit btnEdit;

    }
}
