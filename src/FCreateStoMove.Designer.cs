namespace Sto_Order_Sent
{
    partial class FCreateStoMove
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FCreateStoMove));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.lbWarning = new DevExpress.XtraEditors.LabelControl();
            this.tbNote = new DevExpress.XtraEditors.TextEdit();
            this.lbNote = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandOrder = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colOrderProductGroupId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOrderQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandUnit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUnitName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandMove = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colProductGroupId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colGroupId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colProduct = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rlEditProduct = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.rlEditProductView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colViewProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViewFullId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViewUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViewQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViewGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactor = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.bandQty = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRemain = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandStock = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFactorQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFactorQtyRemain = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFactorPerRemain = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandInfo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colNote = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelTop = new System.Windows.Forms.Panel();
            this.lbPartner = new DevExpress.XtraEditors.LabelControl();
            this.chHasVAT = new DevExpress.XtraEditors.CheckEdit();
            this.bteToWH = new PluginInterface._btnEdit();
            this.lbToWH = new DevExpress.XtraEditors.LabelControl();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.lbDate = new DevExpress.XtraEditors.LabelControl();
            this.tbBillNo = new DevExpress.XtraEditors.TextEdit();
            this.lbBillNo = new DevExpress.XtraEditors.LabelControl();
            this.lbInfo1 = new DevExpress.XtraEditors.LabelControl();
            this.tbCode = new DevExpress.XtraEditors.TextEdit();
            this.lbCode = new DevExpress.XtraEditors.LabelControl();
            this.tbPartnerName = new DevExpress.XtraEditors.TextEdit();
            this.lbInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.lbInfo3 = new DevExpress.XtraEditors.LabelControl();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlEditProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlEditProductView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chHasVAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteToWH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPartnerName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1137, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(62, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(390, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(158, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.White;
            this.panelBottom.Controls.Add(this.lbWarning);
            this.panelBottom.Controls.Add(this.tbNote);
            this.panelBottom.Controls.Add(this.lbNote);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Controls.Add(this.btnSave);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 464);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1212, 50);
            this.panelBottom.TabIndex = 11;
            // 
            // lbWarning
            // 
            this.lbWarning.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbWarning.Location = new System.Drawing.Point(554, 19);
            this.lbWarning.Name = "lbWarning";
            this.lbWarning.Size = new System.Drawing.Size(461, 13);
            this.lbWarning.TabIndex = 13;
            this.lbWarning.Text = "Chỉ thực hiện đơn bán trả hàng được!";
            this.lbWarning.Visible = false;
            // 
            // tbNote
            // 
            this.tbNote.Location = new System.Drawing.Point(75, 16);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(309, 20);
            this.tbNote.TabIndex = 12;
            // 
            // lbNote
            // 
            this.lbNote.Location = new System.Drawing.Point(11, 19);
            this.lbNote.Name = "lbNote";
            this.lbNote.Size = new System.Drawing.Size(58, 13);
            this.lbNote.TabIndex = 11;
            this.lbNote.Text = "Note:";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 120);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.lookUpEdit1,
            this.lookUpEdit2,
            this.rlEditProduct});
            this.gridControl1.Size = new System.Drawing.Size(1212, 344);
            this.gridControl1.TabIndex = 14;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandOrder,
            this.bandUnit,
            this.bandMove,
            this.bandQty,
            this.bandStock,
            this.bandInfo});
            this.gridView1.ColumnPanelRowHeight = 50;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colOrderProductGroupId,
            this.colProductName,
            this.colOrderQuantity,
            this.colUnitName,
            this.colProductGroupId,
            this.colGroupId,
            this.colProduct,
            this.colFactor,
            this.colQty,
            this.colRemain,
            this.colQuantity,
            this.colFactorQty,
            this.colFactorQtyRemain,
            this.colFactorPerRemain,
            this.colNote,
            this.colDate});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // bandOrder
            // 
            this.bandOrder.AppearanceHeader.Options.UseTextOptions = true;
            this.bandOrder.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandOrder.Caption = "Order";
            this.bandOrder.Columns.Add(this.colOrderProductGroupId);
            this.bandOrder.Columns.Add(this.colProductName);
            this.bandOrder.Columns.Add(this.colOrderQuantity);
            this.bandOrder.Name = "bandOrder";
            this.bandOrder.VisibleIndex = 0;
            this.bandOrder.Width = 290;
            // 
            // colOrderProductGroupId
            // 
            this.colOrderProductGroupId.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colOrderProductGroupId.AppearanceCell.Options.UseBackColor = true;
            this.colOrderProductGroupId.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrderProductGroupId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrderProductGroupId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrderProductGroupId.Caption = "Group";
            this.colOrderProductGroupId.FieldName = "_product_group_id";
            this.colOrderProductGroupId.Name = "colOrderProductGroupId";
            this.colOrderProductGroupId.Visible = true;
            this.colOrderProductGroupId.Width = 100;
            // 
            // colProductName
            // 
            this.colProductName.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colProductName.AppearanceCell.Options.UseBackColor = true;
            this.colProductName.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProductName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductName.Caption = "Product";
            this.colProductName.FieldName = "product_name";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.AllowMove = false;
            this.colProductName.Visible = true;
            this.colProductName.Width = 130;
            // 
            // colOrderQuantity
            // 
            this.colOrderQuantity.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colOrderQuantity.AppearanceCell.Options.UseBackColor = true;
            this.colOrderQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrderQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrderQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrderQuantity.Caption = "Quantity";
            this.colOrderQuantity.DisplayFormat.FormatString = "#,##0.##";
            this.colOrderQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderQuantity.FieldName = "order_quantity";
            this.colOrderQuantity.Name = "colOrderQuantity";
            this.colOrderQuantity.OptionsColumn.AllowEdit = false;
            this.colOrderQuantity.OptionsColumn.AllowMove = false;
            this.colOrderQuantity.Visible = true;
            this.colOrderQuantity.Width = 60;
            // 
            // bandUnit
            // 
            this.bandUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.bandUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandUnit.Caption = "Unit";
            this.bandUnit.Columns.Add(this.colUnitName);
            this.bandUnit.Name = "bandUnit";
            this.bandUnit.VisibleIndex = 1;
            this.bandUnit.Width = 30;
            // 
            // colUnitName
            // 
            this.colUnitName.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnitName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUnitName.Caption = "Unit";
            this.colUnitName.FieldName = "_unit_name";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.AllowEdit = false;
            this.colUnitName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colUnitName.OptionsColumn.AllowMove = false;
            this.colUnitName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUnitName.Visible = true;
            this.colUnitName.Width = 30;
            // 
            // bandMove
            // 
            this.bandMove.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bandMove.AppearanceHeader.Options.UseFont = true;
            this.bandMove.AppearanceHeader.Options.UseTextOptions = true;
            this.bandMove.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandMove.Caption = "Stock move";
            this.bandMove.Columns.Add(this.colProductGroupId);
            this.bandMove.Columns.Add(this.colGroupId);
            this.bandMove.Columns.Add(this.colProduct);
            this.bandMove.Columns.Add(this.colFactor);
            this.bandMove.Name = "bandMove";
            this.bandMove.VisibleIndex = 2;
            this.bandMove.Width = 420;
            // 
            // colProductGroupId
            // 
            this.colProductGroupId.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colProductGroupId.AppearanceCell.Options.UseBackColor = true;
            this.colProductGroupId.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductGroupId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProductGroupId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductGroupId.Caption = "Product code";
            this.colProductGroupId.ColumnEdit = this.lookUpEdit1;
            this.colProductGroupId.FieldName = "product_group_id";
            this.colProductGroupId.Name = "colProductGroupId";
            this.colProductGroupId.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductGroupId.OptionsColumn.AllowMove = false;
            this.colProductGroupId.Visible = true;
            this.colProductGroupId.Width = 100;
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.AutoHeight = false;
            this.lookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("product_id", 100, "Product code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("full_id", 150, "Product"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("unit_name", 40, "Unit name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("quantity", "Số lượng(chuyển đổi)", 100, DevExpress.Utils.FormatType.Custom, "n2", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("product_group_name", 100, "Group name")});
            this.lookUpEdit1.DisplayMember = "product_id";
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.NullText = "";
            this.lookUpEdit1.PopupWidth = 490;
            this.lookUpEdit1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.lookUpEdit1.ValueMember = "product_id";
            this.lookUpEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit1_Product_ButtonPressed);
            // 
            // colGroupId
            // 
            this.colGroupId.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colGroupId.AppearanceCell.Options.UseBackColor = true;
            this.colGroupId.AppearanceHeader.Options.UseTextOptions = true;
            this.colGroupId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGroupId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colGroupId.Caption = "Group";
            this.colGroupId.ColumnEdit = this.lookUpEdit2;
            this.colGroupId.FieldName = "_product_id";
            this.colGroupId.Name = "colGroupId";
            this.colGroupId.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colGroupId.OptionsColumn.AllowMove = false;
            this.colGroupId.Visible = true;
            this.colGroupId.Width = 100;
            // 
            // lookUpEdit2
            // 
            this.lookUpEdit2.AutoHeight = false;
            this.lookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("product_group_id", 100, "Group"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("full_id", 150, "Product"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("unit_name", 40, "Unit name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("quantity", "Số lượng(chuyển đổi)", 100, DevExpress.Utils.FormatType.Custom, "n2", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("product_group_name", 100, "Group name")});
            this.lookUpEdit2.DisplayMember = "product_group_id";
            this.lookUpEdit2.Name = "lookUpEdit2";
            this.lookUpEdit2.NullText = "";
            this.lookUpEdit2.PopupWidth = 490;
            this.lookUpEdit2.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.lookUpEdit2.ValueMember = "product_group_id";
            this.lookUpEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit2_Unit_ButtonPressed);
            // 
            // colProduct
            // 
            this.colProduct.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colProduct.AppearanceCell.Options.UseBackColor = true;
            this.colProduct.AppearanceHeader.Options.UseTextOptions = true;
            this.colProduct.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProduct.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProduct.Caption = "Product";
            this.colProduct.ColumnEdit = this.rlEditProduct;
            this.colProduct.FieldName = "product_group_id";
            this.colProduct.Name = "colProduct";
            this.colProduct.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProduct.OptionsColumn.AllowMove = false;
            this.colProduct.Visible = true;
            this.colProduct.Width = 170;
            // 
            // rlEditProduct
            // 
            this.rlEditProduct.AutoHeight = false;
            this.rlEditProduct.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("rlEditProduct.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Add new product", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rlEditProduct.DisplayMember = "full_id";
            this.rlEditProduct.ImmediatePopup = true;
            this.rlEditProduct.Name = "rlEditProduct";
            this.rlEditProduct.NullText = "";
            this.rlEditProduct.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.rlEditProduct.PopupFormMinSize = new System.Drawing.Size(500, 0);
            this.rlEditProduct.PopupFormSize = new System.Drawing.Size(540, 0);
            this.rlEditProduct.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.rlEditProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rlEditProduct.ValueMember = "product_id";
            this.rlEditProduct.View = this.rlEditProductView;
            this.rlEditProduct.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemGridLookUpEdit1_View_ButtonPressed);
            // 
            // rlEditProductView
            // 
            this.rlEditProductView.ColumnPanelRowHeight = 35;
            this.rlEditProductView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colViewProductId,
            this.colViewFullId,
            this.colViewUnitName,
            this.colViewQuantity,
            this.colViewGroupName});
            this.rlEditProductView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.rlEditProductView.Name = "rlEditProductView";
            this.rlEditProductView.OptionsBehavior.Editable = false;
            this.rlEditProductView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.rlEditProductView.OptionsView.ColumnAutoWidth = false;
            this.rlEditProductView.OptionsView.ShowGroupPanel = false;
            // 
            // colViewProductId
            // 
            this.colViewProductId.AppearanceHeader.Options.UseTextOptions = true;
            this.colViewProductId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colViewProductId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colViewProductId.Caption = "Product code";
            this.colViewProductId.FieldName = "product_id";
            this.colViewProductId.Name = "colViewProductId";
            this.colViewProductId.Visible = true;
            this.colViewProductId.VisibleIndex = 0;
            this.colViewProductId.Width = 100;
            // 
            // colViewFullId
            // 
            this.colViewFullId.AppearanceHeader.Options.UseTextOptions = true;
            this.colViewFullId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colViewFullId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colViewFullId.Caption = "Product";
            this.colViewFullId.FieldName = "full_id";
            this.colViewFullId.Name = "colViewFullId";
            this.colViewFullId.Visible = true;
            this.colViewFullId.VisibleIndex = 1;
            this.colViewFullId.Width = 200;
            // 
            // colViewUnitName
            // 
            this.colViewUnitName.AppearanceHeader.Options.UseTextOptions = true;
            this.colViewUnitName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colViewUnitName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colViewUnitName.Caption = "Unit name";
            this.colViewUnitName.FieldName = "unit_name";
            this.colViewUnitName.Name = "colViewUnitName";
            this.colViewUnitName.Visible = true;
            this.colViewUnitName.VisibleIndex = 2;
            this.colViewUnitName.Width = 40;
            // 
            // colViewQuantity
            // 
            this.colViewQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colViewQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colViewQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colViewQuantity.Caption = "Số lượng(chuyển đổi)";
            this.colViewQuantity.DisplayFormat.FormatString = "#,##0.##";
            this.colViewQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colViewQuantity.FieldName = "quantity";
            this.colViewQuantity.Name = "colViewQuantity";
            this.colViewQuantity.Visible = true;
            this.colViewQuantity.VisibleIndex = 3;
            this.colViewQuantity.Width = 100;
            // 
            // colViewGroupName
            // 
            this.colViewGroupName.AppearanceHeader.Options.UseTextOptions = true;
            this.colViewGroupName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colViewGroupName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colViewGroupName.Caption = "Group name";
            this.colViewGroupName.FieldName = "product_group_name";
            this.colViewGroupName.Name = "colViewGroupName";
            this.colViewGroupName.Visible = true;
            this.colViewGroupName.VisibleIndex = 4;
            this.colViewGroupName.Width = 100;
            // 
            // colFactor
            // 
            this.colFactor.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colFactor.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colFactor.AppearanceCell.Options.UseBackColor = true;
            this.colFactor.AppearanceCell.Options.UseFont = true;
            this.colFactor.AppearanceHeader.Options.UseTextOptions = true;
            this.colFactor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFactor.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colFactor.Caption = "Quantity";
            this.colFactor.ColumnEdit = this.repositoryItemCalcEdit1;
            this.colFactor.DisplayFormat.FormatString = "#,##0.###";
            this.colFactor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colFactor.FieldName = "factor";
            this.colFactor.Name = "colFactor";
            this.colFactor.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colFactor.OptionsColumn.AllowMove = false;
            this.colFactor.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "factor", "#,##0.##")});
            this.colFactor.Visible = true;
            this.colFactor.Width = 50;
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repositoryItemCalcEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemCalcEdit1.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repositoryItemCalcEdit1.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemCalcEdit1.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repositoryItemCalcEdit1.AppearanceReadOnly.Options.UseFont = true;
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.DisplayFormat.FormatString = "#,##0.###";
            this.repositoryItemCalcEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemCalcEdit1.EditFormat.FormatString = "n3";
            this.repositoryItemCalcEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemCalcEdit1.Mask.EditMask = "n3";
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // bandQty
            // 
            this.bandQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bandQty.AppearanceHeader.Options.UseFont = true;
            this.bandQty.AppearanceHeader.Options.UseTextOptions = true;
            this.bandQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandQty.Caption = "Converted";
            this.bandQty.Columns.Add(this.colQty);
            this.bandQty.Columns.Add(this.colRemain);
            this.bandQty.Name = "bandQty";
            this.bandQty.VisibleIndex = 3;
            this.bandQty.Width = 160;
            // 
            // colQty
            // 
            this.colQty.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colQty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colQty.AppearanceCell.Options.UseBackColor = true;
            this.colQty.AppearanceCell.Options.UseFont = true;
            this.colQty.AppearanceHeader.Options.UseTextOptions = true;
            this.colQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQty.Caption = "Qty";
            this.colQty.DisplayFormat.FormatString = "n2";
            this.colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty.FieldName = "qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colQty.OptionsColumn.AllowMove = false;
            this.colQty.Visible = true;
            this.colQty.Width = 70;
            // 
            // colRemain
            // 
            this.colRemain.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colRemain.AppearanceCell.Options.UseBackColor = true;
            this.colRemain.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemain.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemain.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRemain.Caption = "Remaining";
            this.colRemain.DisplayFormat.FormatString = "n2";
            this.colRemain.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemain.FieldName = "order_quantity";
            this.colRemain.Name = "colRemain";
            this.colRemain.OptionsColumn.AllowEdit = false;
            this.colRemain.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colRemain.OptionsColumn.AllowMove = false;
            this.colRemain.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "order_quantity", "#,##0.##")});
            this.colRemain.Visible = true;
            this.colRemain.Width = 90;
            // 
            // bandStock
            // 
            this.bandStock.AppearanceHeader.Options.UseTextOptions = true;
            this.bandStock.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandStock.Caption = "Stock";
            this.bandStock.Columns.Add(this.colQuantity);
            this.bandStock.Columns.Add(this.colFactorQty);
            this.bandStock.Columns.Add(this.colFactorQtyRemain);
            this.bandStock.Columns.Add(this.colFactorPerRemain);
            this.bandStock.Name = "bandStock";
            this.bandStock.VisibleIndex = 4;
            this.bandStock.Width = 270;
            // 
            // colQuantity
            // 
            this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQuantity.Caption = "Số lượng(chuyển đổi)";
            this.colQuantity.DisplayFormat.FormatString = "n2";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.OptionsColumn.AllowMove = false;
            this.colQuantity.Visible = true;
            this.colQuantity.Width = 70;
            // 
            // colFactorQty
            // 
            this.colFactorQty.AppearanceHeader.Options.UseTextOptions = true;
            this.colFactorQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFactorQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colFactorQty.Caption = "Thành tiền (chuyển đổi)";
            this.colFactorQty.DisplayFormat.FormatString = "n2";
            this.colFactorQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFactorQty.FieldName = "factor_qty";
            this.colFactorQty.Name = "colFactorQty";
            this.colFactorQty.OptionsColumn.AllowEdit = false;
            this.colFactorQty.OptionsColumn.AllowMove = false;
            this.colFactorQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "factor_qty", "#,##0.##")});
            this.colFactorQty.Visible = true;
            this.colFactorQty.Width = 90;
            // 
            // colFactorQtyRemain
            // 
            this.colFactorQtyRemain.AppearanceHeader.Options.UseTextOptions = true;
            this.colFactorQtyRemain.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFactorQtyRemain.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colFactorQtyRemain.Caption = "Còn lại (chuyển đổi)";
            this.colFactorQtyRemain.DisplayFormat.FormatString = "n2";
            this.colFactorQtyRemain.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFactorQtyRemain.FieldName = "factor_qty_remain";
            this.colFactorQtyRemain.Name = "colFactorQtyRemain";
            this.colFactorQtyRemain.OptionsColumn.AllowEdit = false;
            this.colFactorQtyRemain.OptionsColumn.AllowMove = false;
            this.colFactorQtyRemain.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "factor_qty_remain", "#,##0.##")});
            this.colFactorQtyRemain.Visible = true;
            this.colFactorQtyRemain.Width = 70;
            // 
            // colFactorPerRemain
            // 
            this.colFactorPerRemain.AppearanceHeader.Options.UseTextOptions = true;
            this.colFactorPerRemain.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFactorPerRemain.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colFactorPerRemain.Caption = "% Còn lại (chuyển đổi)";
            this.colFactorPerRemain.DisplayFormat.FormatString = "0.##";
            this.colFactorPerRemain.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colFactorPerRemain.FieldName = "factor_per_remain";
            this.colFactorPerRemain.Name = "colFactorPerRemain";
            this.colFactorPerRemain.OptionsColumn.AllowEdit = false;
            this.colFactorPerRemain.OptionsColumn.AllowMove = false;
            this.colFactorPerRemain.Visible = true;
            this.colFactorPerRemain.Width = 40;
            // 
            // bandInfo
            // 
            this.bandInfo.AppearanceHeader.Options.UseTextOptions = true;
            this.bandInfo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandInfo.Caption = "Note";
            this.bandInfo.Columns.Add(this.colNote);
            this.bandInfo.Columns.Add(this.colDate);
            this.bandInfo.Name = "bandInfo";
            this.bandInfo.VisibleIndex = 5;
            this.bandInfo.Width = 160;
            // 
            // colNote
            // 
            this.colNote.AppearanceHeader.Options.UseTextOptions = true;
            this.colNote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNote.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colNote.Caption = "Note";
            this.colNote.FieldName = "note";
            this.colNote.Name = "colNote";
            this.colNote.OptionsColumn.AllowEdit = false;
            this.colNote.OptionsColumn.AllowMove = false;
            this.colNote.Visible = true;
            this.colNote.Width = 80;
            // 
            // colDate
            // 
            this.colDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDate.Caption = "Date";
            this.colDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDate.FieldName = "order_date";
            this.colDate.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowEdit = false;
            this.colDate.OptionsColumn.AllowMove = false;
            this.colDate.Visible = true;
            this.colDate.Width = 80;
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.White;
            this.panelTop.Controls.Add(this.lbInfo3);
            this.panelTop.Controls.Add(this.lbPartner);
            this.panelTop.Controls.Add(this.chHasVAT);
            this.panelTop.Controls.Add(this.bteToWH);
            this.panelTop.Controls.Add(this.lbToWH);
            this.panelTop.Controls.Add(this.deDate);
            this.panelTop.Controls.Add(this.lbDate);
            this.panelTop.Controls.Add(this.tbBillNo);
            this.panelTop.Controls.Add(this.lbBillNo);
            this.panelTop.Controls.Add(this.lbInfo1);
            this.panelTop.Controls.Add(this.tbCode);
            this.panelTop.Controls.Add(this.lbCode);
            this.panelTop.Controls.Add(this.tbPartnerName);
            this.panelTop.Controls.Add(this.lbInfo2);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1212, 120);
            this.panelTop.TabIndex = 15;
            // 
            // lbPartner
            // 
            this.lbPartner.Location = new System.Drawing.Point(27, 15);
            this.lbPartner.Name = "lbPartner";
            this.lbPartner.Size = new System.Drawing.Size(140, 13);
            this.lbPartner.TabIndex = 172;
            this.lbPartner.Text = "Partner:";
            // 
            // chHasVAT
            // 
            this.chHasVAT.EditValue = true;
            this.chHasVAT.Location = new System.Drawing.Point(719, 37);
            this.chHasVAT.Name = "chHasVAT";
            this.chHasVAT.Properties.Caption = "VAT";
            this.chHasVAT.Size = new System.Drawing.Size(184, 19);
            this.chHasVAT.TabIndex = 171;
            // 
            // bteToWH
            // 
            this.bteToWH._choosed_id = -1;
            this.bteToWH._moduleName = "";
            this.bteToWH._sSQL = "";
            this.bteToWH._sViewValue = "";
            this.bteToWH._user_id = -1;
            this.bteToWH.IsForBarcode = false;
            this.bteToWH.Location = new System.Drawing.Point(465, 37);
            this.bteToWH.Name = "bteToWH";
            this.bteToWH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.bteToWH.Properties.NullText = "";
            this.bteToWH.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.bteToWH.Properties.ShowHeader = false;
            this.bteToWH.Size = new System.Drawing.Size(201, 20);
            this.bteToWH.TabIndex = 169;
            // 
            // lbToWH
            // 
            this.lbToWH.Location = new System.Drawing.Point(414, 40);
            this.lbToWH.Name = "lbToWH";
            this.lbToWH.Size = new System.Drawing.Size(45, 13);
            this.lbToWH.TabIndex = 170;
            this.lbToWH.Text = "To WH:";
            // 
            // deDate
            // 
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(173, 37);
            this.deDate.Name = "deDate";
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.deDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.deDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.Mask.EditMask = "\\d{2}/\\d{2}/\\d{4}";
            this.deDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.deDate.Size = new System.Drawing.Size(131, 20);
            this.deDate.TabIndex = 167;
            // 
            // lbDate
            // 
            this.lbDate.Location = new System.Drawing.Point(75, 40);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new System.Drawing.Size(92, 13);
            this.lbDate.TabIndex = 168;
            this.lbDate.Text = "Move date:";
            // 
            // tbBillNo
            // 
            this.tbBillNo.Location = new System.Drawing.Point(814, 13);
            this.tbBillNo.Name = "tbBillNo";
            this.tbBillNo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbBillNo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbBillNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbBillNo.Properties.ReadOnly = true;
            this.tbBillNo.Size = new System.Drawing.Size(120, 18);
            this.tbBillNo.TabIndex = 165;
            // 
            // lbBillNo
            // 
            this.lbBillNo.Location = new System.Drawing.Point(717, 15);
            this.lbBillNo.Name = "lbBillNo";
            this.lbBillNo.Size = new System.Drawing.Size(91, 13);
            this.lbBillNo.TabIndex = 166;
            this.lbBillNo.Text = "Bill no:";
            // 
            // lbInfo1
            // 
            this.lbInfo1.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lbInfo1.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lbInfo1.Location = new System.Drawing.Point(27, 69);
            this.lbInfo1.Name = "lbInfo1";
            this.lbInfo1.Size = new System.Drawing.Size(197, 16);
            this.lbInfo1.TabIndex = 163;
            this.lbInfo1.Text = "Stock move for the order";
            // 
            // tbCode
            // 
            this.tbCode.Location = new System.Drawing.Point(465, 13);
            this.tbCode.Name = "tbCode";
            this.tbCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbCode.Properties.ReadOnly = true;
            this.tbCode.Size = new System.Drawing.Size(120, 18);
            this.tbCode.TabIndex = 161;
            // 
            // lbCode
            // 
            this.lbCode.Location = new System.Drawing.Point(375, 15);
            this.lbCode.Name = "lbCode";
            this.lbCode.Size = new System.Drawing.Size(84, 13);
            this.lbCode.TabIndex = 162;
            this.lbCode.Text = "Order code:";
            // 
            // tbPartnerName
            // 
            this.tbPartnerName.EditValue = "";
            this.tbPartnerName.Location = new System.Drawing.Point(173, 13);
            this.tbPartnerName.Name = "tbPartnerName";
            this.tbPartnerName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbPartnerName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbPartnerName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbPartnerName.Properties.ReadOnly = true;
            this.tbPartnerName.Size = new System.Drawing.Size(196, 18);
            this.tbPartnerName.TabIndex = 159;
            // 
            // lbInfo2
            // 
            this.lbInfo2.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lbInfo2.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbInfo2.Location = new System.Drawing.Point(230, 69);
            this.lbInfo2.Name = "lbInfo2";
            this.lbInfo2.Size = new System.Drawing.Size(691, 16);
            this.lbInfo2.TabIndex = 164;
            this.lbInfo2.Text = "Choose the product and unit for each line, then enter the quantity to move.";
            // 
            // lbInfo3
            // 
            this.lbInfo3.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lbInfo3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbInfo3.Location = new System.Drawing.Point(27, 91);
            this.lbInfo3.Name = "lbInfo3";
            this.lbInfo3.Size = new System.Drawing.Size(699, 16);
            this.lbInfo3.TabIndex = 173;
            this.lbInfo3.Text = "Cells marked in red must be completed before saving.";
            // 
            // FCreateStoMove
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1212, 514);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.MinimizeBox = false;
            this.Name = "FCreateStoMove";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create stock move";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FFPermission_FormClosed);
            this.Load += new System.EventHandler(this.FCreateExportWH_Load);
            this.Shown += new System.EventHandler(this.FFPermission_Shown);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlEditProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlEditProductView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chHasVAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteToWH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPartnerName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.Panel panelBottom;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOrderQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFactor;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemain;
        private System.Windows.Forms.Panel panelTop;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductGroupId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGroupId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProduct;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rlEditProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView rlEditProductView;
        private DevExpress.XtraGrid.Columns.GridColumn colViewProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colViewFullId;
        private DevExpress.XtraGrid.Columns.GridColumn colViewUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colViewQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colViewGroupName;
        public DevExpress.XtraEditors.TextEdit tbCode;
        private DevExpress.XtraEditors.LabelControl lbCode;
        public DevExpress.XtraEditors.TextEdit tbPartnerName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOrderProductGroupId;
        private DevExpress.XtraEditors.LabelControl lbInfo1;
        private DevExpress.XtraEditors.LabelControl lbInfo2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnitName;
        public DevExpress.XtraEditors.TextEdit tbBillNo;
        private DevExpress.XtraEditors.LabelControl lbBillNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNote;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDate;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandOrder;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandMove;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandQty;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandStock;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFactorQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFactorQtyRemain;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFactorPerRemain;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandInfo;
        public DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.LabelControl lbDate;
        public PluginInterface._btnEdit bteToWH;
        private DevExpress.XtraEditors.LabelControl lbToWH;
        public DevExpress.XtraEditors.CheckEdit chHasVAT;
        private DevExpress.XtraEditors.LabelControl lbPartner;
        private DevExpress.XtraEditors.TextEdit tbNote;
        private DevExpress.XtraEditors.LabelControl lbNote;
        private DevExpress.XtraEditors.LabelControl lbWarning;
        private DevExpress.XtraEditors.LabelControl lbInfo3;
    }
}
