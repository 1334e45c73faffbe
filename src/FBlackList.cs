/*
 * Lists customer rows fetched through a web API call and opens an FBlackList_Manage dialog for the
 * focused row. On Shown, GetList runs showlist to fill tmpds and afterlist to bind it to the grid.
 * The Query button, a grid double-click and the context-menu item all lead to onEdit, which
 * refetches the list and refocuses the row after an OK result. The grid selects single cells,
 * paints selected ones blue, and copies them on Ctrl+C.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PluginInterface;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;

namespace Sto_Order_Sent
{
	public class FBlackList : FormPlugin
	{
		#region Windows 表單設計工具產生的程式碼

		private System.ComponentModel.IContainer components;

		//the variable on design form
		private DevExpress.XtraGrid.GridControl grid;
		private DevExpress.XtraGrid.Views.Grid.GridView gvX;
		private DevExpress.XtraGrid.Columns.GridColumn No;
		private DevExpress.XtraGrid.Columns.GridColumn 客戶代號;
		private DevExpress.XtraGrid.Columns.GridColumn 客戶名稱;
		private DevExpress.XtraGrid.Columns.GridColumn 訂單金額;
		private System.Windows.Forms.Panel panel_header;
		private DevExpress.XtraEditors.SimpleButton Sbt_Query;
		private DevExpress.XtraEditors.LabelControl Lbl_Instruction;
		private ContextMenuStrip ctms_OnGrid;
		private ToolStripMenuItem ts_mi_edit;
		private GridColumn 說明;
		//the variable inherits from class ~.FormPlugin
		//_static
		//Conn
		//isEditable

		#endregion

		DataSet tmpds = new DataSet();
		/// <summary>
		/// Table name in tmpds that showlist fills, afterlist binds and onEdit searches when it
		/// refocuses a row, so all three uses must agree.
		/// </summary>
		string F_MT = "TFBLACKLIST";//主檔MainTable
		string F_VTABLENAME = "F_VTABLENAME";

		public FBlackList()
		{
			InitializeComponent();
			Sbt_Query.Image = (Image)_static.rm.GetObject("Button_Find.Image");
			ts_mi_edit.Image = (Image)_static.rm.GetObject("Button_Find.Image");
			gvX.RowCellStyle += gvX_RowCellStyle;
			gvX.KeyDown += GvX_KeyDown;
		}

		private void gvX_RowCellStyle( object sender, RowCellStyleEventArgs e )
		{
			// In cell-select mode a row can be only partly selected, so the highlight is decided
			// per cell.
			if ( ( sender as GridView ).IsCellSelected( e.RowHandle, e.Column ) )
			{
				e.Appearance.BackColor = Color.Blue;
				e.Appearance.ForeColor = Color.White;
			}
		}
		/// <summary>
		/// Joins the display text of the selected cells, with commas within a row and newlines
		/// between rows, e.g. cells a,b in one row and c in the next give "a,b\nc". With no
		/// selection it returns an empty string.
		/// </summary>
		private string get_select_values( GridView view )
		{
			string res, row_tmp;
			string sep_cell_display = ",", sep_row_display = "\n";

			res = string.Empty;
			for ( var i = 0; i <= view.SelectedRowsCount - 1; i++ )
			{
				var rowHandle = view.GetSelectedRows()[i];
				row_tmp = string.Empty;
				foreach ( GridColumn col in view.GetSelectedCells( rowHandle ) )
					row_tmp = row_tmp + ( row_tmp != string.Empty ? sep_cell_display : string.Empty ) + view.GetRowCellDisplayText( rowHandle, col );

				res = res + ( res != string.Empty ? sep_row_display : string.Empty ) + row_tmp;
			}
			return res;
		}
		private void GvX_KeyDown( object sender, KeyEventArgs e )
		{
			var view = sender as GridView;

			if ( e.Control &&
				( ( e.KeyCode == Keys.C ) || ( e.KeyCode == Keys.Insert ) ) )
			{
				if ( !view.IsEditing )
				{
					Clipboard.SetDataObject( get_select_values( view ) );
					// Marking the key as handled keeps the grid's own copy from also running.
					e.Handled = true;
				}
			}
		}
		private void FBlackList_Load( object sender, EventArgs e )
		{
			// Only the button is disabled; double-click and the context menu still reach onEdit,
			// which passes isEditable on so the dialog can disable its save.
			if ( !this.isEditable ) Sbt_Query.Enabled = false;
		}
		private void FBlackList_Shown( object sender, EventArgs e )
		{
			GetList();
			isLoading = false;
		}
		//lk show data
		private void GetList()
		{
			ShowLoading( showlist, afterlist );
		}

		private void onDblclick( object sender, MouseEventArgs e )
		{
			if ( PluginInterface._static._MouseCheck( e, this.gvX ) == false ) return;
			onEdit( null, null );
		}

		//editing 
		private void onEdit( object sender, EventArgs e )
		{
			int iCustID = -1;
			try
			{
				// If CUST_ID can't be converted, the catch returns without opening the dialog.
				iCustID = Convert.ToInt32( this.gvX.GetFocusedRowCellValue( "CUST_ID" ) );
			}
			catch
			{
				return;
			}
			FBlackList_Manage fm = new FBlackList_Manage();
			fm.BlackListId = iCustID;
			fm.Conn = this.Conn;
			fm.isEditable = this.isEditable;
			// Only an OK result marks the data as changed, refetches and refocuses the row whose
			// CUST_ID equals the dialog's BlackListId.
			if ( fm.ShowDialog() == DialogResult.OK )
			{
				IsDBChanged = true;
				GetList();
				SetFocusNewRow_OnGrid( gvX, tmpds.Tables[F_MT], fm.BlackListId, "CUST_ID" );
			}
			// A form shown with ShowDialog is not disposed when it closes, so it is released here.
			fm.Dispose();
		}
		/// <summary>
		/// Handler for the context-menu item; it opens the editor and is distinct from the
		/// lowercase afterlist.
		/// </summary>
		private void Afterlist( object sender, EventArgs e )
		{
			onEdit( null, null );
		}
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.grid = new DevExpress.XtraGrid.GridControl();
			this.ctms_OnGrid = new System.Windows.Forms.ContextMenuStrip( this.components );
			this.ts_mi_edit = new System.Windows.Forms.ToolStripMenuItem();
			this.gvX = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.No = new DevExpress.XtraGrid.Columns.GridColumn();
			this.客戶代號 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.客戶名稱 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.說明 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.訂單金額 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.panel_header = new System.Windows.Forms.Panel();
			this.Lbl_Instruction = new DevExpress.XtraEditors.LabelControl();
			this.Sbt_Query = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.ctms_OnGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gvX)).BeginInit();
			this.panel_header.SuspendLayout();
			this.SuspendLayout();
			// 
			// grid
			// 
			this.grid.ContextMenuStrip = this.ctms_OnGrid;
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.Location = new System.Drawing.Point( 0, 66 );
			this.grid.MainView = this.gvX;
			this.grid.Name = "grid";
			this.grid.Size = new System.Drawing.Size( 669, 301 );
			this.grid.TabIndex = 15;
			this.grid.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvX} );
			this.grid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.onDblclick );
			// 
			// ctms_OnGrid
			// 
			this.ctms_OnGrid.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.ts_mi_edit} );
			this.ctms_OnGrid.Name = "ctms_OnGrid";
			this.ctms_OnGrid.Size = new System.Drawing.Size( 162, 26 );
			// 
			// ts_mi_edit
			// 
			this.ts_mi_edit.Name = "ts_mi_edit";
			this.ts_mi_edit.Size = new System.Drawing.Size( 161, 22 );
			this.ts_mi_edit.Text = "立即開單";
			this.ts_mi_edit.Click += new System.EventHandler( this.Afterlist );
			// 
			// gvX
			// 
			this.gvX.ColumnPanelRowHeight = 35;
			this.gvX.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.No,
            this.客戶代號,
            this.客戶名稱,
            this.說明,
            this.訂單金額} );
			this.gvX.GridControl = this.grid;
			this.gvX.Name = "gvX";
			this.gvX.OptionsBehavior.Editable = false;
			this.gvX.OptionsPrint.AutoWidth = false;
			this.gvX.OptionsSelection.MultiSelect = true;
			this.gvX.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
			this.gvX.OptionsView.ColumnAutoWidth = false;
			this.gvX.OptionsView.ShowGroupPanel = false;
			// 
			// No
			// 
			this.No.AppearanceHeader.Options.UseTextOptions = true;
			this.No.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.No.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.No.Caption = "No";
			this.No.FieldName = "No";
			this.No.Name = "No";
			this.No.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "No", "{0:n0}")} );
			this.No.Visible = true;
			this.No.VisibleIndex = 0;
			this.No.Width = 80;
			// 
			// 客戶代號
			// 
			this.客戶代號.AppearanceHeader.Options.UseTextOptions = true;
			this.客戶代號.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.客戶代號.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.客戶代號.Caption = "客戶代號";
			this.客戶代號.FieldName = "CUST_CODE";
			this.客戶代號.Name = "客戶代號";
			this.客戶代號.Visible = true;
			this.客戶代號.VisibleIndex = 1;
			this.客戶代號.Width = 150;
			// 
			// 客戶名稱
			// 
			this.客戶名稱.AppearanceHeader.Options.UseTextOptions = true;
			this.客戶名稱.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.客戶名稱.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.客戶名稱.Caption = "客戶名稱";
			this.客戶名稱.FieldName = "CUST_NAME";
			this.客戶名稱.Name = "客戶名稱";
			this.客戶名稱.Visible = true;
			this.客戶名稱.VisibleIndex = 2;
			this.客戶名稱.Width = 100;
			// 
			// 說明
			// 
			this.說明.AppearanceHeader.Options.UseTextOptions = true;
			this.說明.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.說明.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.說明.Caption = "備註";
			this.說明.FieldName = "F_DESCRIPTION";
			this.說明.Name = "說明";
			this.說明.Visible = true;
			this.說明.VisibleIndex = 4;
			this.說明.Width = 200;
			// 
			// 訂單金額
			// 
			this.訂單金額.AppearanceHeader.Options.UseTextOptions = true;
			this.訂單金額.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.訂單金額.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.訂單金額.Caption = "訂單金額";
			this.訂單金額.DisplayFormat.FormatString = "n0";
			this.訂單金額.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.訂單金額.FieldName = "DISP_VU_AMT";
			this.訂單金額.Name = "訂單金額";
			this.訂單金額.Visible = true;
			this.訂單金額.VisibleIndex = 5;
			this.訂單金額.Width = 80;
			// 
			// panel_header
			// 
			this.panel_header.Controls.Add( this.Lbl_Instruction );
			this.panel_header.Controls.Add( this.Sbt_Query );
			this.panel_header.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_header.Location = new System.Drawing.Point( 0, 0 );
			this.panel_header.Name = "panel_header";
			this.panel_header.Size = new System.Drawing.Size( 669, 66 );
			this.panel_header.TabIndex = 17;
			// 
			// Lbl_Instruction
			// 
			this.Lbl_Instruction.Appearance.Font = new System.Drawing.Font( "Tahoma", 10F, System.Drawing.FontStyle.Bold );
			this.Lbl_Instruction.Location = new System.Drawing.Point( 9, 10 );
			this.Lbl_Instruction.Name = "Lbl_Instruction";
			this.Lbl_Instruction.Size = new System.Drawing.Size( 387, 16 );
			this.Lbl_Instruction.TabIndex = 8;
			this.Lbl_Instruction.Text = "點選訂單可進入開單頁面";
			// 
			// Sbt_Query
			// 
			this.Sbt_Query.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.Sbt_Query.Location = new System.Drawing.Point( 11, 32 );
			this.Sbt_Query.Name = "Sbt_Query";
			this.Sbt_Query.Size = new System.Drawing.Size( 136, 23 );
			this.Sbt_Query.TabIndex = 4;
			this.Sbt_Query.Text = "立即開單";
			this.Sbt_Query.Click += new System.EventHandler( this.onEdit );
			// 
			// FBlackList
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 669, 367 );
			this.Controls.Add( this.grid );
			this.Controls.Add( this.panel_header );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FBlackList";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "進銷存專家訂單攔截_清單";
			this.Load += new System.EventHandler( this.FBlackList_Load );
			this.Shown += new System.EventHandler( this.FBlackList_Shown );
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.ctms_OnGrid.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.gvX)).EndInit();
			this.panel_header.ResumeLayout( false );
			this.panel_header.PerformLayout();
			this.ResumeLayout( false );

		}
		#endregion
		//ajax showlist
		private void showlist()
		{
			// com_regno from the base class is the only filter this code passes to the list
			// procedure.
			webapi_add_sql_param( "@Query_Com_RegNo", "NVarChar", 50 ).value = com_regno;
			var result = webapi_dbres_fill( tmpds, "dbo.sto_blacklist__list", "SELECT", F_MT, "vw_ERP" );
			if ( !result.is_succeeded )
			{
				if ( result.msg != string.Empty ) SetOrShowErrMsg( result.msg );
				return;
			}
		}
		private void afterlist()
		{
			// Binds by table name, so the grid columns show the fields whose names match their
			// FieldName, such as CUST_CODE.
			this.grid.DataSource = tmpds.Tables[F_MT];
		}
	}
}
