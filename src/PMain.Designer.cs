namespace Sto_Order_Sent
{
    partial class PMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiReceive = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiViewOrderDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCreateStoMove = new System.Windows.Forms.ToolStripMenuItem();
            this.myGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.brdOrderInfo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_OrderCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_OrderCreAt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_FinAmt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_DeliveryCompay = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.col_remark1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_SubCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_SrGLY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_SrCUST = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_remark2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_remark3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_TransType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_remark4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_remark5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_remark6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_DriverMaster = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_SCPhoneNum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_PlanTransAt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridSplitter1 = new DevExpress.XtraEditors.SplitterControl();
            this.gcOrigDocDtl = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn31 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.S_gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.S_gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.S_gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn17 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.S_gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn19 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn20 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn21 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.S_gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn22 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn23 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bbiReceive = new DevExpress.XtraBars.BarButtonItem();
            this.bbiViewOrderDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiManage = new DevExpress.XtraBars.BarButtonItem();
            this.deBegin = new DevExpress.XtraBars.BarEditItem();
            this.barDateBegin = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.deEnd = new DevExpress.XtraBars.BarEditItem();
            this.barDateEnd = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bbiRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExport = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.myBandedGrid1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn25 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn26 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn27 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn18 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn24 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn28 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn30 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn33 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn34 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn35 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn36 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn37 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn38 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn39 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn40 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.deBegin2 = new DevExpress.XtraBars.BarEditItem();
            this.barDateBegin2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.deEnd2 = new DevExpress.XtraBars.BarEditItem();
            this.barDateEnd2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bbiRefresh2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExport2 = new DevExpress.XtraBars.BarButtonItem();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bbiWebSearch = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrigDocDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDateBegin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDateBegin.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDateEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDateEnd.CalendarTimeProperties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myBandedGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDateBegin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDateBegin2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDateEnd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDateEnd2.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1028, 594);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Controls.Add(this.gridSplitter1);
            this.xtraTabPage1.Controls.Add(this.gcOrigDocDtl);
            this.xtraTabPage1.Controls.Add(this.barDockControlLeft);
            this.xtraTabPage1.Controls.Add(this.barDockControlRight);
            this.xtraTabPage1.Controls.Add(this.barDockControlBottom);
            this.xtraTabPage1.Controls.Add(this.barDockControlTop);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1022, 566);
            this.xtraTabPage1.Text = "送货清单";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip2;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 22);
            this.gridControl1.MainView = this.myGridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1022, 353);
            this.gridControl1.TabIndex = 13;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.myGridView1});
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiReceive,
            this.tsmiViewOrderDetail,
            this.tsmiCancel,
            this.toolStripMenuItem2,
            this.tsmiCreateStoMove});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(176, 98);
            // 
            // tsmiReceive
            // 
            this.tsmiReceive.Name = "tsmiReceive";
            this.tsmiReceive.Size = new System.Drawing.Size(175, 22);
            this.tsmiReceive.Text = StringDecoder.bz(-512105210);
            this.tsmiReceive.Click += new System.EventHandler(this.tsmiReceive_Click);
            // 
            // tsmiViewOrderDetail
            // 
            this.tsmiViewOrderDetail.Name = "tsmiViewOrderDetail";
            this.tsmiViewOrderDetail.Size = new System.Drawing.Size(175, 22);
            this.tsmiViewOrderDetail.Text = StringDecoder.bz(-512105171);
            this.tsmiViewOrderDetail.Click += new System.EventHandler(this.tsmiViewOrderDetail_Click);
            // 
            // tsmiCancel
            // 
            this.tsmiCancel.Name = "tsmiCancel";
            this.tsmiCancel.Size = new System.Drawing.Size(175, 22);
            this.tsmiCancel.Text = StringDecoder.bz(-512105012);
            this.tsmiCancel.Click += new System.EventHandler(this.tsmiCancel_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(172, 6);
            // 
            // tsmiCreateStoMove
            // 
            this.tsmiCreateStoMove.Name = "tsmiCreateStoMove";
            this.tsmiCreateStoMove.Size = new System.Drawing.Size(175, 22);
            this.tsmiCreateStoMove.Text = StringDecoder.bz(-512161260);
            this.tsmiCreateStoMove.Click += new System.EventHandler(this.tsmiCreateStoMove_Click);
            // 
            // myGridView1
            // 
            this.myGridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myGridView1.Appearance.Empty.Options.UseBackColor = true;
            this.myGridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.myGridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.myGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.brdOrderInfo,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand7});
            this.myGridView1.ColumnPanelRowHeight = 35;
            this.myGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.col_OrderCode,
            this.col_OrderCreAt,
            this.col_FinAmt,
            this.col_DeliveryCompay,
            this.col_remark1,
            this.col_SubCode,
            this.col_SrGLY,
            this.col_SrCUST,
            this.col_remark2,
            this.col_remark3,
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.col_TransType,
            this.col_remark4,
            this.col_remark5,
            this.col_remark6,
            this.col_DriverMaster,
            this.col_SCPhoneNum,
            this.col_PlanTransAt});
            this.myGridView1.GridControl = this.gridControl1;
            this.myGridView1.Name = "myGridView1";
            this.myGridView1.OptionsBehavior.Editable = false;
            this.myGridView1.OptionsSelection.MultiSelect = true;
            this.myGridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.myGridView1.OptionsView.ColumnAutoWidth = false;
            this.myGridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.myGridView1.OptionsView.ShowAutoFilterRow = true;
            this.myGridView1.OptionsView.ShowFooter = true;
            this.myGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // brdOrderInfo
            // 
            this.brdOrderInfo.Columns.Add(this.col_OrderCode);
            this.brdOrderInfo.Columns.Add(this.col_OrderCreAt);
            this.brdOrderInfo.Columns.Add(this.col_FinAmt);
            this.brdOrderInfo.Columns.Add(this.col_DeliveryCompay);
            this.brdOrderInfo.Columns.Add(this.col_remark1);
            this.brdOrderInfo.Name = "brdOrderInfo";
            this.brdOrderInfo.VisibleIndex = 0;
            this.brdOrderInfo.Width = 485;
            // 
            // col_OrderCode
            // 
            this.col_OrderCode.AppearanceHeader.Options.UseTextOptions = true;
            this.col_OrderCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_OrderCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_OrderCode.Caption = StringDecoder.bz(-512105072);
            this.col_OrderCode.FieldName = "ogr_order_no";
            this.col_OrderCode.Name = "col_OrderCode";
            this.col_OrderCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, StringDecoder.bz(-512105039), StringDecoder.bz(-512131421))});
            this.col_OrderCode.Visible = true;
            // 
            // col_OrderCreAt
            // 
            this.col_OrderCreAt.AppearanceHeader.Options.UseTextOptions = true;
            this.col_OrderCreAt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_OrderCreAt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_OrderCreAt.Caption = StringDecoder.bz(-512105028);
            this.col_OrderCreAt.DisplayFormat.FormatString = "d";
            this.col_OrderCreAt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_OrderCreAt.FieldName = StringDecoder.bz(-512152107);
            this.col_OrderCreAt.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.col_OrderCreAt.Name = "col_OrderCreAt";
            this.col_OrderCreAt.Visible = true;
            this.col_OrderCreAt.Width = 80;
            // 
            // col_FinAmt
            // 
            this.col_FinAmt.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.col_FinAmt.AppearanceCell.Options.UseFont = true;
            this.col_FinAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.col_FinAmt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_FinAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_FinAmt.Caption = StringDecoder.bz(-512105866);
            this.col_FinAmt.DisplayFormat.FormatString = StringDecoder.bz(-512145700);
            this.col_FinAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_FinAmt.FieldName = StringDecoder.bz(-512153042);
            this.col_FinAmt.Name = "col_FinAmt";
            this.col_FinAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringDecoder.bz(-512153042), StringDecoder.bz(-512146339))});
            this.col_FinAmt.Visible = true;
            this.col_FinAmt.Width = 80;
            // 
            // col_DeliveryCompay
            // 
            this.col_DeliveryCompay.AppearanceHeader.Options.UseTextOptions = true;
            this.col_DeliveryCompay.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_DeliveryCompay.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_DeliveryCompay.Caption = StringDecoder.bz(-512105930);
            this.col_DeliveryCompay.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.col_DeliveryCompay.FieldName = StringDecoder.bz(-512153008);
            this.col_DeliveryCompay.Name = "col_DeliveryCompay";
            this.col_DeliveryCompay.Visible = true;
            this.col_DeliveryCompay.Width = 100;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", StringDecoder.bz(-512105850))});
            this.repositoryItemLookUpEdit1.DisplayMember = "name";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemLookUpEdit1.ValueMember = "id";
            // 
            // col_remark1
            // 
            this.col_remark1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_remark1.Caption = StringDecoder.bz(-512105794);
            this.col_remark1.FieldName = StringDecoder.bz(-512101870);
            this.col_remark1.Name = "col_remark1";
            this.col_remark1.Visible = true;
            this.col_remark1.Width = 150;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = StringDecoder.bz(-512105649);
            this.gridBand2.Columns.Add(this.col_SubCode);
            this.gridBand2.Columns.Add(this.col_SrGLY);
            this.gridBand2.Columns.Add(this.col_SrCUST);
            this.gridBand2.Columns.Add(this.col_remark2);
            this.gridBand2.Columns.Add(this.col_remark3);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 520;
            // 
            // col_SubCode
            // 
            this.col_SubCode.AppearanceHeader.Options.UseTextOptions = true;
            this.col_SubCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_SubCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_SubCode.Caption = StringDecoder.bz(-512105728);
            this.col_SubCode.FieldName = StringDecoder.bz(-512152859);
            this.col_SubCode.Name = "col_SubCode";
            this.col_SubCode.Visible = true;
            this.col_SubCode.Width = 100;
            // 
            // col_SrGLY
            // 
            this.col_SrGLY.AppearanceHeader.Options.UseTextOptions = true;
            this.col_SrGLY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_SrGLY.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_SrGLY.Caption = StringDecoder.bz(-512131348);
            this.col_SrGLY.FieldName = StringDecoder.bz(-512152131);
            this.col_SrGLY.Name = "col_SrGLY";
            this.col_SrGLY.Visible = true;
            // 
            // col_SrCUST
            // 
            this.col_SrCUST.AppearanceHeader.Options.UseTextOptions = true;
            this.col_SrCUST.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_SrCUST.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_SrCUST.Caption = StringDecoder.bz(-512105673);
            this.col_SrCUST.FieldName = StringDecoder.bz(-512152837);
            this.col_SrCUST.Name = "col_SrCUST";
            this.col_SrCUST.Visible = true;
            // 
            // col_remark2
            // 
            this.col_remark2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_remark2.Caption = StringDecoder.bz(-512105516);
            this.col_remark2.FieldName = StringDecoder.bz(-512152932);
            this.col_remark2.Name = "col_remark2";
            this.col_remark2.Visible = true;
            this.col_remark2.Width = 150;
            // 
            // col_remark3
            // 
            this.col_remark3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_remark3.Caption = StringDecoder.bz(-512105473);
            this.col_remark3.FieldName = StringDecoder.bz(-512152946);
            this.col_remark3.Name = "col_remark3";
            this.col_remark3.Visible = true;
            this.col_remark3.Width = 120;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = StringDecoder.bz(-512105541);
            this.gridBand3.Columns.Add(this.bandedGridColumn1);
            this.gridBand3.Columns.Add(this.bandedGridColumn2);
            this.gridBand3.Columns.Add(this.bandedGridColumn3);
            this.gridBand3.Columns.Add(this.bandedGridColumn4);
            this.gridBand3.Columns.Add(this.bandedGridColumn5);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 460;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bandedGridColumn1.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.bandedGridColumn1.AppearanceCell.Options.UseBackColor = true;
            this.bandedGridColumn1.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn1.Caption = StringDecoder.bz(-512106495);
            this.bandedGridColumn1.FieldName = StringDecoder.bz(-512098383);
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bandedGridColumn2.AppearanceCell.Options.UseBackColor = true;
            this.bandedGridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn2.Caption = StringDecoder.bz(-512106454);
            this.bandedGridColumn2.DisplayFormat.FormatString = StringDecoder.bz(-512133809);
            this.bandedGridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.bandedGridColumn2.FieldName = StringDecoder.bz(-512099257);
            this.bandedGridColumn2.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 110;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bandedGridColumn3.AppearanceCell.Options.UseBackColor = true;
            this.bandedGridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn3.Caption = StringDecoder.bz(-512106246);
            this.bandedGridColumn3.DisplayFormat.FormatString = StringDecoder.bz(-512145700);
            this.bandedGridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn3.FieldName = "mismatch_amt";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "mismatch_amt", StringDecoder.bz(-512146339))});
            this.bandedGridColumn3.ToolTip = StringDecoder.bz(-512106316);
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 100;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bandedGridColumn4.AppearanceCell.Options.UseBackColor = true;
            this.bandedGridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn4.Caption = StringDecoder.bz(-512106237);
            this.bandedGridColumn4.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            this.bandedGridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn4.FieldName = StringDecoder.bz(-512152890);
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringDecoder.bz(-512152890), StringDecoder.bz(-512133707))});
            this.bandedGridColumn4.ToolTip = StringDecoder.bz(-512106202);
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 100;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bandedGridColumn5.AppearanceCell.Options.UseBackColor = true;
            this.bandedGridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn5.Caption = StringDecoder.bz(-512106105);
            this.bandedGridColumn5.DisplayFormat.FormatString = StringDecoder.bz(-512145700);
            this.bandedGridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn5.FieldName = StringDecoder.bz(-512099240);
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringDecoder.bz(-512099240), StringDecoder.bz(-512146339))});
            this.bandedGridColumn5.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand4.Caption = StringDecoder.bz(-512106907);
            this.gridBand4.Columns.Add(this.col_TransType);
            this.gridBand4.Columns.Add(this.col_remark4);
            this.gridBand4.Columns.Add(this.col_remark5);
            this.gridBand4.Columns.Add(this.col_remark6);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 385;
            // 
            // col_TransType
            // 
            this.col_TransType.AppearanceHeader.Options.UseTextOptions = true;
            this.col_TransType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_TransType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_TransType.Caption = StringDecoder.bz(-512106777);
            this.col_TransType.FieldName = "ActualQty";
            this.col_TransType.Name = "col_TransType";
            this.col_TransType.Visible = true;
            // 
            // col_remark4
            // 
            this.col_remark4.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_remark4.Caption = StringDecoder.bz(-512161522);
            this.col_remark4.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            this.col_remark4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_remark4.FieldName = StringDecoder.bz(-512101750);
            this.col_remark4.Name = "col_remark4";
            this.col_remark4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringDecoder.bz(-512101750), StringDecoder.bz(-512133707))});
            this.col_remark4.Visible = true;
            this.col_remark4.Width = 100;
            // 
            // col_remark5
            // 
            this.col_remark5.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_remark5.Caption = StringDecoder.bz(-512106855);
            this.col_remark5.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            this.col_remark5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_remark5.FieldName = StringDecoder.bz(-512101649);
            this.col_remark5.Name = "col_remark5";
            this.col_remark5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringDecoder.bz(-512101649), StringDecoder.bz(-512133707))});
            this.col_remark5.Visible = true;
            this.col_remark5.Width = 100;
            // 
            // col_remark6
            // 
            this.col_remark6.AppearanceHeader.Options.UseTextOptions = true;
            this.col_remark6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_remark6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_remark6.Caption = StringDecoder.bz(-512106832);
            this.col_remark6.DisplayFormat.FormatString = "d";
            this.col_remark6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_remark6.FieldName = StringDecoder.bz(-512106657);
            this.col_remark6.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.col_remark6.Name = "col_remark6";
            this.col_remark6.Visible = true;
            this.col_remark6.Width = 110;
            // 
            // gridBand7
            // 
            this.gridBand7.Columns.Add(this.col_DriverMaster);
            this.gridBand7.Columns.Add(this.col_SCPhoneNum);
            this.gridBand7.Columns.Add(this.col_PlanTransAt);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 4;
            this.gridBand7.Width = 320;
            // 
            // col_DriverMaster
            // 
            this.col_DriverMaster.AppearanceHeader.Options.UseTextOptions = true;
            this.col_DriverMaster.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_DriverMaster.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_DriverMaster.Caption = StringDecoder.bz(-512106631);
            this.col_DriverMaster.DisplayFormat.FormatString = StringDecoder.bz(-512133809);
            this.col_DriverMaster.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_DriverMaster.FieldName = StringDecoder.bz(-512106708);
            this.col_DriverMaster.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.col_DriverMaster.Name = "col_DriverMaster";
            this.col_DriverMaster.ToolTip = StringDecoder.bz(-512106555);
            this.col_DriverMaster.Visible = true;
            this.col_DriverMaster.Width = 110;
            // 
            // col_SCPhoneNum
            // 
            this.col_SCPhoneNum.AppearanceHeader.Options.UseTextOptions = true;
            this.col_SCPhoneNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_SCPhoneNum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_SCPhoneNum.Caption = StringDecoder.bz(-512107500);
            this.col_SCPhoneNum.DisplayFormat.FormatString = StringDecoder.bz(-512133809);
            this.col_SCPhoneNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_SCPhoneNum.FieldName = StringDecoder.bz(-512131168);
            this.col_SCPhoneNum.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.col_SCPhoneNum.Name = "col_SCPhoneNum";
            this.col_SCPhoneNum.Visible = true;
            this.col_SCPhoneNum.Width = 110;
            // 
            // col_PlanTransAt
            // 
            this.col_PlanTransAt.AppearanceHeader.Options.UseTextOptions = true;
            this.col_PlanTransAt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_PlanTransAt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_PlanTransAt.Caption = StringDecoder.bz(-512107315);
            this.col_PlanTransAt.FieldName = StringDecoder.bz(-512107372);
            this.col_PlanTransAt.Name = "col_PlanTransAt";
            this.col_PlanTransAt.Visible = true;
            this.col_PlanTransAt.Width = 100;
            // 
            // gridSplitter1
            // 
            this.gridSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridSplitter1.Location = new System.Drawing.Point(0, 375);
            this.gridSplitter1.Name = "gridSplitter1";
            this.gridSplitter1.Size = new System.Drawing.Size(1022, 5);
            this.gridSplitter1.TabIndex = 2;
            this.gridSplitter1.TabStop = false;
            // 
            // gcOrigDocDtl
            // 
            this.gcOrigDocDtl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gcOrigDocDtl.Location = new System.Drawing.Point(0, 380);
            this.gcOrigDocDtl.MainView = this.bandedGridView2;
            this.gcOrigDocDtl.MenuManager = this.barManager1;
            this.gcOrigDocDtl.Name = "gcOrigDocDtl";
            this.gcOrigDocDtl.Size = new System.Drawing.Size(1022, 186);
            this.gcOrigDocDtl.TabIndex = 12;
            this.gcOrigDocDtl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView2});
            // 
            // bandedGridView2
            // 
            this.bandedGridView2.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bandedGridView2.Appearance.Empty.Options.UseBackColor = true;
            this.bandedGridView2.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.bandedGridView2.Appearance.EvenRow.Options.UseBackColor = true;
            this.bandedGridView2.BandPanelRowHeight = 35;
            this.bandedGridView2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.S_gridBand3,
            this.S_gridBand4,
            this.S_gridBand6,
            this.S_gridBand9,
            this.S_gridBand11});
            this.bandedGridView2.ColumnPanelRowHeight = 35;
            this.bandedGridView2.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn9,
            this.bandedGridColumn31,
            this.bandedGridColumn6,
            this.bandedGridColumn7,
            this.bandedGridColumn8,
            this.bandedGridColumn10,
            this.bandedGridColumn11,
            this.bandedGridColumn12,
            this.bandedGridColumn13,
            this.bandedGridColumn14,
            this.bandedGridColumn15,
            this.bandedGridColumn16,
            this.bandedGridColumn17,
            this.bandedGridColumn19,
            this.bandedGridColumn20,
            this.bandedGridColumn21,
            this.bandedGridColumn22,
            this.bandedGridColumn23});
            this.bandedGridView2.GridControl = this.gcOrigDocDtl;
            this.bandedGridView2.Name = "bandedGridView2";
            this.bandedGridView2.OptionsBehavior.Editable = false;
            this.bandedGridView2.OptionsSelection.MultiSelect = true;
            this.bandedGridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.bandedGridView2.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.bandedGridView2.OptionsView.ShowFooter = true;
            this.bandedGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.bandedGridColumn9);
            this.gridBand1.Columns.Add(this.bandedGridColumn31);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 250;
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn9.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn9.Caption = StringDecoder.bz(-512145804);
            this.bandedGridColumn9.FieldName = "ogr_detail_id";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, StringDecoder.bz(-512159552), StringDecoder.bz(-512149114))});
            this.bandedGridColumn9.Visible = true;
            this.bandedGridColumn9.Width = 100;
            // 
            // bandedGridColumn31
            // 
            this.bandedGridColumn31.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn31.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn31.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn31.Caption = StringDecoder.bz(-512144943);
            this.bandedGridColumn31.FieldName = "product_name";
            this.bandedGridColumn31.Name = "bandedGridColumn31";
            this.bandedGridColumn31.Visible = true;
            this.bandedGridColumn31.Width = 150;
            // 
            // S_gridBand3
            // 
            this.S_gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.S_gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.S_gridBand3.Caption = StringDecoder.bz(-512159529);
            this.S_gridBand3.Columns.Add(this.bandedGridColumn6);
            this.S_gridBand3.Columns.Add(this.bandedGridColumn7);
            this.S_gridBand3.Columns.Add(this.bandedGridColumn8);
            this.S_gridBand3.Columns.Add(this.bandedGridColumn10);
            this.S_gridBand3.Columns.Add(this.bandedGridColumn11);
            this.S_gridBand3.Columns.Add(this.bandedGridColumn12);
            this.S_gridBand3.Name = "S_gridBand3";
            this.S_gridBand3.VisibleIndex = 1;
            this.S_gridBand3.Width = 490;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn6.Caption = StringDecoder.bz(-512133870);
            this.bandedGridColumn6.DisplayFormat.FormatString = StringDecoder.bz(-512159500);
            this.bandedGridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn6.FieldName = StringDecoder.bz(-512148781);
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringDecoder.bz(-512148781), StringDecoder.bz(-512159491))});
            this.bandedGridColumn6.Visible = true;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn7.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn7.Caption = StringDecoder.bz(-512145727);
            this.bandedGridColumn7.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            this.bandedGridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn7.FieldName = StringDecoder.bz(-512159602);
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.Width = 100;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn8.Caption = StringDecoder.bz(-512159590);
            this.bandedGridColumn8.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            this.bandedGridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn8.FieldName = StringDecoder.bz(-512159569);
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.Visible = true;
            // 
            // bandedGridColumn10
            // 
            this.bandedGridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn10.Caption = StringDecoder.bz(-512146003);
            this.bandedGridColumn10.DisplayFormat.FormatString = StringDecoder.bz(-512159412);
            this.bandedGridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn10.FieldName = StringDecoder.bz(-512159403);
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.Visible = true;
            this.bandedGridColumn10.Width = 40;
            // 
            // bandedGridColumn11
            // 
            this.bandedGridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn11.Caption = StringDecoder.bz(-512159485);
            this.bandedGridColumn11.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            this.bandedGridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn11.FieldName = StringDecoder.bz(-512159456);
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            this.bandedGridColumn11.Visible = true;
            this.bandedGridColumn11.Width = 100;
            // 
            // bandedGridColumn12
            // 
            this.bandedGridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn12.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn12.Caption = StringDecoder.bz(-512159433);
            this.bandedGridColumn12.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            this.bandedGridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn12.FieldName = StringDecoder.bz(-512153212);
            this.bandedGridColumn12.Name = "bandedGridColumn12";
            this.bandedGridColumn12.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringDecoder.bz(-512153212), StringDecoder.bz(-512133707))});
            this.bandedGridColumn12.Visible = true;
            this.bandedGridColumn12.Width = 100;
            // 
            // S_gridBand4
            // 
            this.S_gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.S_gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.S_gridBand4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.S_gridBand4.Caption = StringDecoder.bz(-512159262);
            this.S_gridBand4.Columns.Add(this.bandedGridColumn13);
            this.S_gridBand4.Columns.Add(this.bandedGridColumn14);
            this.S_gridBand4.Columns.Add(this.bandedGridColumn15);
            this.S_gridBand4.Name = "S_gridBand4";
            this.S_gridBand4.VisibleIndex = 2;
            this.S_gridBand4.Width = 275;
            // 
            // bandedGridColumn13
            // 
            this.bandedGridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn13.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn13.Caption = StringDecoder.bz(-512133870);
            this.bandedGridColumn13.DisplayFormat.FormatString = StringDecoder.bz(-512159500);
            this.bandedGridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn13.FieldName = "actual_qty";
            this.bandedGridColumn13.Name = "bandedGridColumn13";
            this.bandedGridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "actual_qty", StringDecoder.bz(-512159491))});
            this.bandedGridColumn13.Visible = true;
            // 
            // bandedGridColumn14
            // 
            this.bandedGridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn14.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn14.Caption = StringDecoder.bz(-512160180);
            this.bandedGridColumn14.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            this.bandedGridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn14.FieldName = StringDecoder.bz(-512148737);
            this.bandedGridColumn14.Name = "bandedGridColumn14";
            this.bandedGridColumn14.Visible = true;
            this.bandedGridColumn14.Width = 100;
            // 
            // bandedGridColumn15
            // 
            this.bandedGridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn15.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn15.Caption = StringDecoder.bz(-512149782);
            this.bandedGridColumn15.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            this.bandedGridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn15.FieldName = "fin_amt";
            this.bandedGridColumn15.Name = "bandedGridColumn15";
            this.bandedGridColumn15.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "fin_amt", StringDecoder.bz(-512133707))});
            this.bandedGridColumn15.Visible = true;
            this.bandedGridColumn15.Width = 100;
            // 
            // S_gridBand6
            // 
            this.S_gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.S_gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.S_gridBand6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.S_gridBand6.Caption = StringDecoder.bz(-512160153);
            this.S_gridBand6.Columns.Add(this.bandedGridColumn16);
            this.S_gridBand6.Columns.Add(this.bandedGridColumn17);
            this.S_gridBand6.Name = "S_gridBand6";
            this.S_gridBand6.VisibleIndex = 3;
            this.S_gridBand6.Width = 175;
            // 
            // bandedGridColumn16
            // 
            this.bandedGridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn16.Caption = StringDecoder.bz(-512133870);
            this.bandedGridColumn16.DisplayFormat.FormatString = StringDecoder.bz(-512159500);
            this.bandedGridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn16.FieldName = StringDecoder.bz(-512148775);
            this.bandedGridColumn16.Name = "bandedGridColumn16";
            this.bandedGridColumn16.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringDecoder.bz(-512148775), StringDecoder.bz(-512159491))});
            this.bandedGridColumn16.Visible = true;
            // 
            // bandedGridColumn17
            // 
            this.bandedGridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn17.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn17.Caption = StringDecoder.bz(-512133664);
            this.bandedGridColumn17.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            this.bandedGridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn17.FieldName = StringDecoder.bz(-512149015);
            this.bandedGridColumn17.Name = "bandedGridColumn17";
            this.bandedGridColumn17.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringDecoder.bz(-512149015), StringDecoder.bz(-512133707))});
            this.bandedGridColumn17.Visible = true;
            this.bandedGridColumn17.Width = 100;
            // 
            // S_gridBand9
            // 
            this.S_gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.S_gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.S_gridBand9.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.S_gridBand9.Caption = StringDecoder.bz(-512160210);
            this.S_gridBand9.Columns.Add(this.bandedGridColumn19);
            this.S_gridBand9.Columns.Add(this.bandedGridColumn20);
            this.S_gridBand9.Columns.Add(this.bandedGridColumn21);
            this.S_gridBand9.Name = "S_gridBand9";
            this.S_gridBand9.VisibleIndex = 4;
            this.S_gridBand9.Width = 250;
            // 
            // bandedGridColumn19
            // 
            this.bandedGridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn19.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn19.Caption = StringDecoder.bz(-512133870);
            this.bandedGridColumn19.DisplayFormat.FormatString = StringDecoder.bz(-512146411);
            this.bandedGridColumn19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn19.FieldName = "ogrdtl_applied_qty";
            this.bandedGridColumn19.Name = "bandedGridColumn19";
            this.bandedGridColumn19.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ogrdtl_applied_qty", StringDecoder.bz(-512144910))});
            this.bandedGridColumn19.Visible = true;
            // 
            // bandedGridColumn20
            // 
            this.bandedGridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn20.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn20.Caption = StringDecoder.bz(-512146260);
            this.bandedGridColumn20.DisplayFormat.FormatString = StringDecoder.bz(-512145700);
            this.bandedGridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn20.FieldName = "inner_ytgg";
            this.bandedGridColumn20.Name = "bandedGridColumn20";
            this.bandedGridColumn20.Visible = true;
            // 
            // bandedGridColumn21
            // 
            this.bandedGridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn21.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn21.Caption = StringDecoder.bz(-512160097);
            this.bandedGridColumn21.DisplayFormat.FormatString = StringDecoder.bz(-512145700);
            this.bandedGridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn21.FieldName = "mismatch_amt";
            this.bandedGridColumn21.Name = "bandedGridColumn21";
            this.bandedGridColumn21.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "mismatch_amt", StringDecoder.bz(-512146339))});
            this.bandedGridColumn21.Visible = true;
            this.bandedGridColumn21.Width = 100;
            // 
            // S_gridBand11
            // 
            this.S_gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.S_gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.S_gridBand11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.S_gridBand11.Caption = StringDecoder.bz(-512159909);
            this.S_gridBand11.Columns.Add(this.bandedGridColumn22);
            this.S_gridBand11.Columns.Add(this.bandedGridColumn23);
            this.S_gridBand11.Name = "S_gridBand11";
            this.S_gridBand11.VisibleIndex = 5;
            this.S_gridBand11.Width = 175;
            // 
            // bandedGridColumn22
            // 
            this.bandedGridColumn22.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn22.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn22.Caption = StringDecoder.bz(-512133870);
            this.bandedGridColumn22.DisplayFormat.FormatString = StringDecoder.bz(-512146411);
            this.bandedGridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn22.FieldName = "mismatch_qty";
            this.bandedGridColumn22.Name = "bandedGridColumn22";
            this.bandedGridColumn22.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "mismatch_qty", StringDecoder.bz(-512144910))});
            this.bandedGridColumn22.Visible = true;
            // 
            // bandedGridColumn23
            // 
            this.bandedGridColumn23.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn23.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn23.Caption = StringDecoder.bz(-512149782);
            this.bandedGridColumn23.DisplayFormat.FormatString = StringDecoder.bz(-512145700);
            this.bandedGridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn23.FieldName = "mismatch_fin";
            this.bandedGridColumn23.Name = "bandedGridColumn23";
            this.bandedGridColumn23.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "mismatch_fin", StringDecoder.bz(-512146339))});
            this.bandedGridColumn23.Visible = true;
            this.bandedGridColumn23.Width = 100;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this.xtraTabPage1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiViewOrderDetail,
            this.bbiRefresh,
            this.deBegin,
            this.deEnd,
            this.bbiExport,
            this.bbiReceive,
            this.bbiManage,
            this.bbiWebSearch});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 13;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.barDateBegin,
            this.barDateEnd});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiReceive),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiViewOrderDetail),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiManage),
            new DevExpress.XtraBars.LinkPersistInfo(this.deBegin, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.deEnd),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiWebSearch),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExport)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // bbiReceive
            // 
            this.bbiReceive.Caption = StringDecoder.bz(-512105210);
            this.bbiReceive.Id = 10;
            this.bbiReceive.Name = "bbiReceive";
            this.bbiReceive.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiReceive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReceive_Click);
            // 
            // bbiViewOrderDetail
            // 
            this.bbiViewOrderDetail.Caption = StringDecoder.bz(-512105171);
            this.bbiViewOrderDetail.Id = 1;
            this.bbiViewOrderDetail.Name = "bbiViewOrderDetail";
            this.bbiViewOrderDetail.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiViewOrderDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiViewOrderDetail_Click);
            // 
            // bbiManage
            // 
            this.bbiManage.Caption = StringDecoder.bz(-512107239);
            this.bbiManage.Id = 11;
            this.bbiManage.Name = "bbiManage";
            this.bbiManage.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiManage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNote_Click);
            // 
            // deBegin
            // 
            this.deBegin.Caption = "从";
            this.deBegin.Edit = this.barDateBegin;
            this.deBegin.EditWidth = 210;
            this.deBegin.Id = 4;
            this.deBegin.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.deBegin.ItemAppearance.Normal.Options.UseFont = true;
            this.deBegin.Name = "deBegin";
            this.deBegin.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDateBegin
            // 
            this.barDateBegin.AutoHeight = false;
            this.barDateBegin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.barDateBegin.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.barDateBegin.DisplayFormat.FormatString = "d";
            this.barDateBegin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.barDateBegin.EditFormat.FormatString = "d";
            this.barDateBegin.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.barDateBegin.Mask.EditMask = StringDecoder.bz(-512107125);
            this.barDateBegin.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.barDateBegin.Name = "barDateBegin";
            // 
            // deEnd
            // 
            this.deEnd.Edit = this.barDateEnd;
            this.deEnd.EditWidth = 110;
            this.deEnd.Id = 5;
            this.deEnd.Name = "deEnd";
            // 
            // barDateEnd
            // 
            this.barDateEnd.AutoHeight = false;
            this.barDateEnd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.barDateEnd.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.barDateEnd.DisplayFormat.FormatString = "d";
            this.barDateEnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.barDateEnd.EditFormat.FormatString = "d";
            this.barDateEnd.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.barDateEnd.Mask.EditMask = StringDecoder.bz(-512107125);
            this.barDateEnd.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.barDateEnd.Name = "barDateEnd";
            // 
            // bbiRefresh
            // 
            this.bbiRefresh.Caption = "刷新";
            this.bbiRefresh.Id = 3;
            this.bbiRefresh.Name = "bbiRefresh";
            this.bbiRefresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRefresh_Click);
            // 
            // bbiExport
            // 
            this.bbiExport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bbiExport.Caption = StringDecoder.bz(-512108008);
            this.bbiExport.Id = 6;
            this.bbiExport.Name = "bbiExport";
            this.bbiExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExport_Click);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1022, 22);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 566);
            this.barDockControlBottom.Size = new System.Drawing.Size(1022, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 22);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 544);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1022, 22);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 544);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl2);
            this.xtraTabPage2.Controls.Add(this.barDockControl3);
            this.xtraTabPage2.Controls.Add(this.barDockControl4);
            this.xtraTabPage2.Controls.Add(this.barDockControl2);
            this.xtraTabPage2.Controls.Add(this.barDockControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1022, 566);
            this.xtraTabPage2.Text = "销售订单";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 22);
            this.gridControl2.MainView = this.myBandedGrid1;
            this.gridControl2.MenuManager = this.barManager1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1022, 544);
            this.gridControl2.TabIndex = 14;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.myBandedGrid1});
            // 
            // myBandedGrid1
            // 
            this.myBandedGrid1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myBandedGrid1.Appearance.Empty.Options.UseBackColor = true;
            this.myBandedGrid1.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.myBandedGrid1.Appearance.EvenRow.Options.UseBackColor = true;
            this.myBandedGrid1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand9,
            this.gridBand6,
            this.gridBand14});
            this.myBandedGrid1.ColumnPanelRowHeight = 35;
            this.myBandedGrid1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn25,
            this.bandedGridColumn26,
            this.bandedGridColumn27,
            this.bandedGridColumn18,
            this.bandedGridColumn24,
            this.bandedGridColumn28,
            this.bandedGridColumn30,
            this.bandedGridColumn33,
            this.bandedGridColumn34,
            this.bandedGridColumn35,
            this.bandedGridColumn36,
            this.bandedGridColumn37,
            this.bandedGridColumn38,
            this.bandedGridColumn39,
            this.bandedGridColumn40});
            this.myBandedGrid1.GridControl = this.gridControl2;
            this.myBandedGrid1.Name = "myBandedGrid1";
            this.myBandedGrid1.OptionsBehavior.Editable = false;
            this.myBandedGrid1.OptionsSelection.MultiSelect = true;
            this.myBandedGrid1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.myBandedGrid1.OptionsView.ColumnAutoWidth = false;
            this.myBandedGrid1.OptionsView.EnableAppearanceEvenRow = true;
            this.myBandedGrid1.OptionsView.ShowAutoFilterRow = true;
            this.myBandedGrid1.OptionsView.ShowFooter = true;
            this.myBandedGrid1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand9
            // 
            this.gridBand9.Columns.Add(this.bandedGridColumn25);
            this.gridBand9.Columns.Add(this.bandedGridColumn26);
            this.gridBand9.Columns.Add(this.bandedGridColumn27);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 0;
            this.gridBand9.Width = 315;
            // 
            // bandedGridColumn25
            // 
            this.bandedGridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn25.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn25.Caption = StringDecoder.bz(-512105072);
            this.bandedGridColumn25.FieldName = "ogr_order_no";
            this.bandedGridColumn25.Name = "bandedGridColumn25";
            this.bandedGridColumn25.Visible = true;
            // 
            // bandedGridColumn26
            // 
            this.bandedGridColumn26.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn26.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn26.Caption = StringDecoder.bz(-512105794);
            this.bandedGridColumn26.FieldName = StringDecoder.bz(-512101856);
            this.bandedGridColumn26.Name = "bandedGridColumn26";
            this.bandedGridColumn26.Visible = true;
            this.bandedGridColumn26.Width = 130;
            // 
            // bandedGridColumn27
            // 
            this.bandedGridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn27.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn27.Caption = StringDecoder.bz(-512105028);
            this.bandedGridColumn27.DisplayFormat.FormatString = StringDecoder.bz(-512133809);
            this.bandedGridColumn27.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.bandedGridColumn27.FieldName = StringDecoder.bz(-512152107);
            this.bandedGridColumn27.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.bandedGridColumn27.Name = "bandedGridColumn27";
            this.bandedGridColumn27.Visible = true;
            this.bandedGridColumn27.Width = 110;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = StringDecoder.bz(-512107886);
            this.gridBand6.Columns.Add(this.bandedGridColumn18);
            this.gridBand6.Columns.Add(this.bandedGridColumn24);
            this.gridBand6.Columns.Add(this.bandedGridColumn28);
            this.gridBand6.Columns.Add(this.bandedGridColumn30);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 1;
            this.gridBand6.Width = 500;
            // 
            // bandedGridColumn18
            // 
            this.bandedGridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn18.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn18.Caption = StringDecoder.bz(-512105728);
            this.bandedGridColumn18.FieldName = StringDecoder.bz(-512152859);
            this.bandedGridColumn18.Name = "bandedGridColumn18";
            this.bandedGridColumn18.Visible = true;
            this.bandedGridColumn18.Width = 150;
            // 
            // bandedGridColumn24
            // 
            this.bandedGridColumn24.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn24.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn24.Caption = StringDecoder.bz(-512131348);
            this.bandedGridColumn24.FieldName = StringDecoder.bz(-512152131);
            this.bandedGridColumn24.Name = "bandedGridColumn24";
            this.bandedGridColumn24.Visible = true;
            this.bandedGridColumn24.Width = 100;
            // 
            // bandedGridColumn28
            // 
            this.bandedGridColumn28.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn28.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn28.Caption = StringDecoder.bz(-512105673);
            this.bandedGridColumn28.FieldName = StringDecoder.bz(-512152837);
            this.bandedGridColumn28.Name = "bandedGridColumn28";
            this.bandedGridColumn28.Visible = true;
            this.bandedGridColumn28.Width = 100;
            // 
            // bandedGridColumn30
            // 
            this.bandedGridColumn30.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn30.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn30.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn30.Caption = StringDecoder.bz(-512107695);
            this.bandedGridColumn30.FieldName = StringDecoder.bz(-512152932);
            this.bandedGridColumn30.Name = "bandedGridColumn30";
            this.bandedGridColumn30.Visible = true;
            this.bandedGridColumn30.Width = 150;
            // 
            // gridBand14
            // 
            this.gridBand14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand14.Caption = StringDecoder.bz(-512107680);
            this.gridBand14.Columns.Add(this.bandedGridColumn33);
            this.gridBand14.Columns.Add(this.bandedGridColumn34);
            this.gridBand14.Columns.Add(this.bandedGridColumn35);
            this.gridBand14.Columns.Add(this.bandedGridColumn36);
            this.gridBand14.Columns.Add(this.bandedGridColumn37);
            this.gridBand14.Columns.Add(this.bandedGridColumn38);
            this.gridBand14.Columns.Add(this.bandedGridColumn39);
            this.gridBand14.Columns.Add(this.bandedGridColumn40);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 2;
            this.gridBand14.Width = 740;
            // 
            // bandedGridColumn33
            // 
            this.bandedGridColumn33.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn33.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn33.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn33.Caption = StringDecoder.bz(-512145804);
            this.bandedGridColumn33.FieldName = StringDecoder.bz(-512134252);
            this.bandedGridColumn33.Name = "bandedGridColumn33";
            this.bandedGridColumn33.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, StringDecoder.bz(-512159552), StringDecoder.bz(-512149114))});
            this.bandedGridColumn33.Visible = true;
            this.bandedGridColumn33.Width = 100;
            // 
            // bandedGridColumn34
            // 
            this.bandedGridColumn34.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn34.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn34.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn34.Caption = StringDecoder.bz(-512144943);
            this.bandedGridColumn34.FieldName = StringDecoder.bz(-512139220);
            this.bandedGridColumn34.Name = "bandedGridColumn34";
            this.bandedGridColumn34.Visible = true;
            this.bandedGridColumn34.Width = 150;
            // 
            // bandedGridColumn35
            // 
            this.bandedGridColumn35.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn35.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn35.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn35.Caption = StringDecoder.bz(-512133870);
            this.bandedGridColumn35.DisplayFormat.FormatString = StringDecoder.bz(-512159500);
            this.bandedGridColumn35.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn35.FieldName = StringDecoder.bz(-512148781);
            this.bandedGridColumn35.Name = "bandedGridColumn35";
            this.bandedGridColumn35.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringDecoder.bz(-512148781), StringDecoder.bz(-512159491))});
            this.bandedGridColumn35.Visible = true;
            // 
            // bandedGridColumn36
            // 
            this.bandedGridColumn36.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn36.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn36.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn36.Caption = StringDecoder.bz(-512107553);
            this.bandedGridColumn36.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            this.bandedGridColumn36.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn36.FieldName = StringDecoder.bz(-512159602);
            this.bandedGridColumn36.Name = "bandedGridColumn36";
            this.bandedGridColumn36.Visible = true;
            this.bandedGridColumn36.Width = 100;
            // 
            // bandedGridColumn37
            // 
            this.bandedGridColumn37.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn37.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn37.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn37.Caption = StringDecoder.bz(-512159590);
            this.bandedGridColumn37.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            this.bandedGridColumn37.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn37.FieldName = StringDecoder.bz(-512159569);
            this.bandedGridColumn37.Name = "bandedGridColumn37";
            this.bandedGridColumn37.Visible = true;
            // 
            // bandedGridColumn38
            // 
            this.bandedGridColumn38.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn38.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn38.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn38.Caption = StringDecoder.bz(-512146003);
            this.bandedGridColumn38.DisplayFormat.FormatString = StringDecoder.bz(-512159412);
            this.bandedGridColumn38.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn38.FieldName = StringDecoder.bz(-512159403);
            this.bandedGridColumn38.Name = "bandedGridColumn38";
            this.bandedGridColumn38.Visible = true;
            this.bandedGridColumn38.Width = 40;
            // 
            // bandedGridColumn39
            // 
            this.bandedGridColumn39.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn39.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn39.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn39.Caption = StringDecoder.bz(-512149077);
            this.bandedGridColumn39.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            this.bandedGridColumn39.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn39.FieldName = StringDecoder.bz(-512159456);
            this.bandedGridColumn39.Name = "bandedGridColumn39";
            this.bandedGridColumn39.Visible = true;
            this.bandedGridColumn39.Width = 100;
            // 
            // bandedGridColumn40
            // 
            this.bandedGridColumn40.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn40.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn40.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn40.Caption = StringDecoder.bz(-512149782);
            this.bandedGridColumn40.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            this.bandedGridColumn40.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn40.FieldName = StringDecoder.bz(-512153212);
            this.bandedGridColumn40.Name = "bandedGridColumn40";
            this.bandedGridColumn40.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringDecoder.bz(-512153212), StringDecoder.bz(-512133707))});
            this.bandedGridColumn40.Visible = true;
            this.bandedGridColumn40.Width = 100;
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 22);
            this.barDockControl3.Size = new System.Drawing.Size(0, 544);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1022, 22);
            this.barDockControl4.Size = new System.Drawing.Size(0, 544);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 566);
            this.barDockControl2.Size = new System.Drawing.Size(1022, 0);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(1022, 22);
            // 
            // barManager2
            // 
            this.barManager2.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this.xtraTabPage2;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.deBegin2,
            this.bbiRefresh2,
            this.deEnd2,
            this.bbiExport2});
            this.barManager2.MainMenu = this.bar2;
            this.barManager2.MaxItemId = 4;
            this.barManager2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.barDateBegin2,
            this.barDateEnd2});
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.deBegin2),
            new DevExpress.XtraBars.LinkPersistInfo(this.deEnd2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiRefresh2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExport2)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            // 
            // deBegin2
            // 
            this.deBegin2.Caption = "从";
            this.deBegin2.Edit = this.barDateBegin2;
            this.deBegin2.EditWidth = 210;
            this.deBegin2.Id = 0;
            this.deBegin2.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.deBegin2.ItemAppearance.Normal.Options.UseFont = true;
            this.deBegin2.Name = "deBegin2";
            this.deBegin2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDateBegin2
            // 
            this.barDateBegin2.AutoHeight = false;
            this.barDateBegin2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.barDateBegin2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.barDateBegin2.DisplayFormat.FormatString = "d";
            this.barDateBegin2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.barDateBegin2.EditFormat.FormatString = "d";
            this.barDateBegin2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.barDateBegin2.Mask.EditMask = StringDecoder.bz(-512107125);
            this.barDateBegin2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.barDateBegin2.Name = "barDateBegin2";
            // 
            // deEnd2
            // 
            this.deEnd2.Edit = this.barDateEnd2;
            this.deEnd2.EditWidth = 110;
            this.deEnd2.Id = 2;
            this.deEnd2.Name = "deEnd2";
            // 
            // barDateEnd2
            // 
            this.barDateEnd2.AutoHeight = false;
            this.barDateEnd2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.barDateEnd2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.barDateEnd2.DisplayFormat.FormatString = "d";
            this.barDateEnd2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.barDateEnd2.EditFormat.FormatString = "d";
            this.barDateEnd2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.barDateEnd2.Mask.EditMask = StringDecoder.bz(-512107125);
            this.barDateEnd2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.barDateEnd2.Name = "barDateEnd2";
            // 
            // bbiRefresh2
            // 
            this.bbiRefresh2.Caption = "刷新";
            this.bbiRefresh2.Id = 1;
            this.bbiRefresh2.Name = "bbiRefresh2";
            this.bbiRefresh2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiRefresh2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRefresh2_Click);
            // 
            // bbiExport2
            // 
            this.bbiExport2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bbiExport2.Caption = StringDecoder.bz(-512108008);
            this.bbiExport2.Id = 3;
            this.bbiExport2.Name = "bbiExport2";
            this.bbiExport2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExport2_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn1.Caption = StringDecoder.bz(-512105728);
            this.gridColumn1.FieldName = StringDecoder.bz(-512149289);
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, StringDecoder.bz(-512149289), StringDecoder.bz(-512131421))});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 150;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn2.Caption = StringDecoder.bz(-512108309);
            this.gridColumn2.DisplayFormat.FormatString = "d";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn2.FieldName = StringDecoder.bz(-512131168);
            this.gridColumn2.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn3.Caption = StringDecoder.bz(-512108388);
            this.gridColumn3.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = StringDecoder.bz(-512108361);
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringDecoder.bz(-512108361), StringDecoder.bz(-512133707))});
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn4.Caption = StringDecoder.bz(-512108204);
            this.gridColumn4.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = StringDecoder.bz(-512108179);
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringDecoder.bz(-512108179), StringDecoder.bz(-512133707))});
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn5.Caption = StringDecoder.bz(-512108163);
            this.gridColumn5.DisplayFormat.FormatString = StringDecoder.bz(-512133639);
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = StringDecoder.bz(-512108262);
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringDecoder.bz(-512108262), StringDecoder.bz(-512133707))});
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn6.Caption = StringDecoder.bz(-512108246);
            this.gridColumn6.DisplayFormat.FormatString = StringDecoder.bz(-512159500);
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = StringDecoder.bz(-512154655);
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringDecoder.bz(-512154655), StringDecoder.bz(-512159491))});
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 100;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bbiWebSearch
            // 
            this.bbiWebSearch.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bbiWebSearch.Caption = "提取";
            this.bbiWebSearch.Id = 12;
            this.bbiWebSearch.Name = "bbiWebSearch";
            this.bbiWebSearch.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiWebSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiWebSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiWebSearch_Click);
            // 
            // PMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 594);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "PMain";
            this.ShowIcon = false;
            this.Text = StringDecoder.bz(-512108132);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PMain_FormClosed);
            this.Load += new System.EventHandler(this.PMain_Load);
            this.Shown += new System.EventHandler(this.PMain_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrigDocDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDateBegin.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDateBegin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDateEnd.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDateEnd)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myBandedGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDateBegin2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDateBegin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDateEnd2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDateEnd2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SplitterControl gridSplitter1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarButtonItem bbiViewOrderDetail;
        private DevExpress.XtraBars.BarButtonItem bbiRefresh;
        private DevExpress.XtraBars.BarEditItem deBegin;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit barDateBegin;
        private DevExpress.XtraBars.BarEditItem deEnd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit barDateEnd;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarEditItem deBegin2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit barDateBegin2;
        private DevExpress.XtraBars.BarEditItem deEnd2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit barDateEnd2;
        private DevExpress.XtraBars.BarButtonItem bbiRefresh2;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl gcOrigDocDtl;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem tsmiViewOrderDetail;
        private DevExpress.XtraBars.BarButtonItem bbiExport;
        private DevExpress.XtraBars.BarButtonItem bbiExport2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView myGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_OrderCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_SubCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_SrGLY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_SrCUST;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_OrderCreAt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_FinAmt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_remark1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_remark2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_DriverMaster;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_remark4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_remark5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_remark6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_SCPhoneNum;
        private System.Windows.Forms.ToolStripMenuItem tsmiCancel;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView myBandedGrid1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn33;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn34;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn35;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn36;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn37;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn38;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn39;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn40;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn25;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn26;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn27;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn24;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn28;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn30;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn31;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn17;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand S_gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand S_gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand S_gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand S_gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn21;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand S_gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn22;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn23;
        private System.Windows.Forms.ToolStripMenuItem tsmiReceive;
        private DevExpress.XtraBars.BarButtonItem bbiReceive;
        private DevExpress.XtraBars.BarButtonItem bbiManage;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_PlanTransAt;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_TransType;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tsmiCreateStoMove;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_remark3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand brdOrderInfo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_DeliveryCompay;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraBars.BarButtonItem bbiWebSearch;
    }
}
