namespace Sto_Order_Sent
{
    partial class FChoosePosMoveSeller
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btSave = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbWindowTitle = new DevExpress.XtraEditors.LabelControl();
            this.gcSupplies = new DevExpress.XtraGrid.GridControl();
            this.gvSupplies = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colchek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colsupply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colclient_quantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpos_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colclient_total_sum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSupplies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSupplies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(392, 10);
            this.btCancel.Name = "btnCancel";
            this.btCancel.Size = new System.Drawing.Size(62, 23);
            this.btCancel.TabIndex = 5;
            this.btCancel.Text = "Bağlat";
            // 
            // btSave
            // 
            this.btSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSave.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btSave.Appearance.Options.UseBackColor = true;
            this.btSave.Appearance.Options.UseFont = true;
            this.btSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btSave.Location = new System.Drawing.Point(278, 10);
            this.btSave.Name = "btnSave";
            this.btSave.Size = new System.Drawing.Size(108, 23);
            this.btSave.TabIndex = 4;
            this.btSave.Text = "Satıcı seçin";
            this.btSave.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btCancel);
            this.panel1.Controls.Add(this.btSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 294);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(463, 43);
            this.panel1.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbWindowTitle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(463, 43);
            this.panel2.TabIndex = 7;
            // 
            // lbWindowTitle
            // 
            this.lbWindowTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbWindowTitle.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbWindowTitle.Location = new System.Drawing.Point(28, 14);
            this.lbWindowTitle.Name = "lbWindowTitle";
            this.lbWindowTitle.Size = new System.Drawing.Size(227, 16);
            this.lbWindowTitle.TabIndex = 165;
            this.lbWindowTitle.Text = "Bu xaricdən gəlmə qaimədir - Satıcını seçin";
            // 
            // gcSupplies
            // 
            this.gcSupplies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSupplies.Location = new System.Drawing.Point(0, 43);
            this.gcSupplies.MainView = this.gvSupplies;
            this.gcSupplies.Name = "gcSupplies";
            this.gcSupplies.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gcSupplies.Size = new System.Drawing.Size(463, 251);
            this.gcSupplies.TabIndex = 28;
            this.gcSupplies.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSupplies});
            this.gcSupplies.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GcSuppliesMouseClick);
            // 
            // gvSupplies
            // 
            this.gvSupplies.ColumnPanelRowHeight = 35;
            this.gvSupplies.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colchek,
            this.colsupply,
            this.colclient_quantity,
            this.colpos_price,
            this.colclient_total_sum});
            this.gvSupplies.GridControl = this.gcSupplies;
            this.gvSupplies.Name = "gvSupplies";
            this.gvSupplies.OptionsBehavior.Editable = false;
            this.gvSupplies.OptionsPrint.AutoWidth = false;
            this.gvSupplies.OptionsView.ColumnAutoWidth = false;
            this.gvSupplies.OptionsView.RowAutoHeight = true;
            this.gvSupplies.OptionsView.ShowFooter = true;
            this.gvSupplies.OptionsView.ShowGroupPanel = false;
            this.gvSupplies.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GvSuppliesCellValueChanged);
            // 
            // colchek
            // 
            this.colchek.AppearanceHeader.Options.UseTextOptions = true;
            this.colchek.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colchek.Caption = "Seç";
            this.colchek.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colchek.FieldName = "check_sel";
            this.colchek.Name = "colchek";
            this.colchek.Visible = true;
            this.colchek.VisibleIndex = 0;
            this.colchek.Width = 30;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colsupply
            // 
            this.colsupply.AppearanceHeader.Options.UseTextOptions = true;
            this.colsupply.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colsupply.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colsupply.Caption = "Satıcı";
            this.colsupply.FieldName = "_supply_name";
            this.colsupply.Name = "colsupply";
            this.colsupply.OptionsColumn.AllowEdit = false;
            this.colsupply.OptionsColumn.AllowMove = false;
            this.colsupply.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "_supply_name", "Cəmi: {0}")});
            this.colsupply.Visible = true;
            this.colsupply.VisibleIndex = 1;
            this.colsupply.Width = 100;
            // 
            // colclient_quantity
            // 
            this.colclient_quantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colclient_quantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colclient_quantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colclient_quantity.Caption = "Miqdarı";
            this.colclient_quantity.DisplayFormat.FormatString = "###,##0";
            this.colclient_quantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colclient_quantity.FieldName = "client_quant";
            this.colclient_quantity.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colclient_quantity.Name = "colclient_quantity";
            this.colclient_quantity.OptionsColumn.AllowEdit = false;
            this.colclient_quantity.OptionsColumn.AllowMove = false;
            this.colclient_quantity.Visible = true;
            this.colclient_quantity.VisibleIndex = 2;
            this.colclient_quantity.Width = 110;
            // 
            // colpos_price
            // 
            this.colpos_price.AppearanceHeader.Options.UseTextOptions = true;
            this.colpos_price.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colpos_price.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colpos_price.Caption = "Qiymət";
            this.colpos_price.DisplayFormat.FormatString = "###,##0.000";
            this.colpos_price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpos_price.FieldName = "sebest_price";
            this.colpos_price.Name = "colpos_price";
            this.colpos_price.OptionsColumn.AllowEdit = false;
            this.colpos_price.OptionsColumn.AllowMove = false;
            this.colpos_price.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sebest_price", "Avq: {0:###,##0.000}")});
            this.colpos_price.Visible = true;
            this.colpos_price.VisibleIndex = 3;
            // 
            // colclient_total_sum
            // 
            this.colclient_total_sum.AppearanceHeader.Options.UseTextOptions = true;
            this.colclient_total_sum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colclient_total_sum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colclient_total_sum.Caption = "Məbləğ";
            this.colclient_total_sum.DisplayFormat.FormatString = "###,##0.000";
            this.colclient_total_sum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colclient_total_sum.FieldName = "summa_sebest";
            this.colclient_total_sum.Name = "colclient_total_sum";
            this.colclient_total_sum.OptionsColumn.AllowEdit = false;
            this.colclient_total_sum.OptionsColumn.AllowMove = false;
            this.colclient_total_sum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "summa_sebest", "Avq: {0:###,##0.000}")});
            this.colclient_total_sum.Visible = true;
            this.colclient_total_sum.VisibleIndex = 4;
            this.colclient_total_sum.Width = 100;
            // 
            // FChoosePosMoveSeller
            // 
            this.AcceptButton = this.btSave;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(463, 337);
            this.Controls.Add(this.gcSupplies);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FChoosePosMoveSeller";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Satıcı seçin";
            this.Load += new System.EventHandler(this.FChoosePosMove_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSupplies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSupplies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public DevExpress.XtraGrid.GridControl gcSupplies;
        private DevExpress.XtraGrid.Columns.GridColumn colchek;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colsupply;
        private DevExpress.XtraGrid.Columns.GridColumn colclient_quantity;
        private DevExpress.XtraGrid.Columns.GridColumn colpos_price;
        private DevExpress.XtraGrid.Columns.GridColumn colclient_total_sum;
        public DevExpress.XtraGrid.Views.Grid.GridView gvSupplies;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.SimpleButton btSave;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl lbWindowTitle;


    }
}
