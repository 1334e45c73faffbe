namespace Sto_Order_Sent {
    partial class FStoMoveLines {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent() {
            this.panelTop = new System.Windows.Forms.Panel();
            this.lbPartner = new DevExpress.XtraEditors.LabelControl();
            this.tbPartnerName = new DevExpress.XtraEditors.TextEdit();
            this.lbCode = new DevExpress.XtraEditors.LabelControl();
            this.tbCode = new DevExpress.XtraEditors.TextEdit();
            this.lbInfo = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoveQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.lbWarning = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbPartnerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.White;
            this.panelTop.Controls.Add(this.lbPartner);
            this.panelTop.Controls.Add(this.tbPartnerName);
            this.panelTop.Controls.Add(this.lbCode);
            this.panelTop.Controls.Add(this.tbCode);
            this.panelTop.Controls.Add(this.lbInfo);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(784, 64);
            this.panelTop.TabIndex = 0;
            // 
            // lbPartner
            // 
            this.lbPartner.Location = new System.Drawing.Point(12, 12);
            this.lbPartner.Name = "lbPartner";
            this.lbPartner.Size = new System.Drawing.Size(60, 13);
            this.lbPartner.TabIndex = 0;
            this.lbPartner.Text = "供货商:";
            // 
            // tbPartnerName
            // 
            this.tbPartnerName.Location = new System.Drawing.Point(78, 10);
            this.tbPartnerName.Name = "tbPartnerName";
            this.tbPartnerName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbPartnerName.Properties.ReadOnly = true;
            this.tbPartnerName.Size = new System.Drawing.Size(300, 18);
            this.tbPartnerName.TabIndex = 1;
            // 
            // lbCode
            // 
            this.lbCode.Location = new System.Drawing.Point(400, 12);
            this.lbCode.Name = "lbCode";
            this.lbCode.Size = new System.Drawing.Size(60, 13);
            this.lbCode.TabIndex = 2;
            this.lbCode.Text = "订单号:";
            // 
            // tbCode
            // 
            this.tbCode.Location = new System.Drawing.Point(466, 10);
            this.tbCode.Name = "tbCode";
            this.tbCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbCode.Properties.ReadOnly = true;
            this.tbCode.Size = new System.Drawing.Size(160, 18);
            this.tbCode.TabIndex = 3;
            // 
            // lbInfo
            // 
            this.lbInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbInfo.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbInfo.Location = new System.Drawing.Point(12, 38);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(600, 13);
            this.lbInfo.TabIndex = 4;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 64);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(784, 348);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode,
            this.colProductName,
            this.colUnitName,
            this.colRemain,
            this.colMoveQty,
            this.colNote});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "条码";
            this.colBarcode.FieldName = "product_barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.Visible = true;
            this.colBarcode.Width = 110;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "商品名称";
            this.colProductName.FieldName = "product_name";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.Visible = true;
            this.colProductName.Width = 240;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "单位";
            this.colUnitName.FieldName = "_unit_name";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.AllowEdit = false;
            this.colUnitName.Visible = true;
            this.colUnitName.Width = 60;
            // 
            // colRemain
            // 
            this.colRemain.Caption = "剩余数量";
            this.colRemain.DisplayFormat.FormatString = "#,##0.####";
            this.colRemain.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemain.FieldName = "order_quantity";
            this.colRemain.Name = "colRemain";
            this.colRemain.OptionsColumn.AllowEdit = false;
            this.colRemain.Visible = true;
            this.colRemain.Width = 90;
            // 
            // colMoveQty
            // 
            this.colMoveQty.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colMoveQty.AppearanceCell.Options.UseBackColor = true;
            this.colMoveQty.Caption = "移动数量";
            this.colMoveQty.DisplayFormat.FormatString = "#,##0.####";
            this.colMoveQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMoveQty.FieldName = "_move_qty";
            this.colMoveQty.Name = "colMoveQty";
            this.colMoveQty.Visible = true;
            this.colMoveQty.Width = 90;
            // 
            // colNote
            // 
            this.colNote.Caption = "备注";
            this.colNote.FieldName = "note";
            this.colNote.Name = "colNote";
            this.colNote.OptionsColumn.AllowEdit = false;
            this.colNote.Visible = true;
            this.colNote.Width = 150;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.White;
            this.panelBottom.Controls.Add(this.lbWarning);
            this.panelBottom.Controls.Add(this.btnSave);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 412);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(784, 50);
            this.panelBottom.TabIndex = 2;
            // 
            // lbWarning
            // 
            this.lbWarning.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbWarning.Location = new System.Drawing.Point(12, 19);
            this.lbWarning.Name = "lbWarning";
            this.lbWarning.Size = new System.Drawing.Size(400, 13);
            this.lbWarning.TabIndex = 0;
            this.lbWarning.Text = "您没有修改权限，不能保存。";
            this.lbWarning.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(578, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(698, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            // 
            // FStoMoveLines
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.MinimizeBox = false;
            this.Name = "FStoMoveLines";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "移动行";
            this.Load += new System.EventHandler(this.FStoMoveLines_Load);
            this.Shown += new System.EventHandler(this.FStoMoveLines_Shown);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbPartnerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelTop;
        private DevExpress.XtraEditors.LabelControl lbPartner;
        public DevExpress.XtraEditors.TextEdit tbPartnerName;
        private DevExpress.XtraEditors.LabelControl lbCode;
        public DevExpress.XtraEditors.TextEdit tbCode;
        private DevExpress.XtraEditors.LabelControl lbInfo;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colRemain;
        private DevExpress.XtraGrid.Columns.GridColumn colMoveQty;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private System.Windows.Forms.Panel panelBottom;
        private DevExpress.XtraEditors.LabelControl lbWarning;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
