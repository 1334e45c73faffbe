/*
 * Edits the description text of one customer row in a modal dialog and reports the result to the
 * caller through DialogResult. The caller sets BlackListId, Conn and isEditable before ShowDialog.
 * On Shown, Beforedit loads the row into tmpds and Afterdit fills the memo, or AfterditError
 * cancels the dialog. Update runs the save call, and AfterSaveOrAddNew then sets OK, which the
 * list uses to refetch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;

namespace Sto_Order_Sent
{
	public class FBlackList_Manage : PluginInterface.FormPlugin
	{
		#region Windows 表單設計工具產生的程式碼

		private System.ComponentModel.IContainer components;

		//the variable on design form
		private DevExpress.XtraEditors.SimpleButton Sbt_Update;
		private DevExpress.XtraEditors.SimpleButton Sbt_Cancel;
		private DevExpress.XtraEditors.MemoEdit MeEdt_Memo;
		private DevExpress.XtraEditors.LabelControl Lbl_Instruction;
		private System.Windows.Forms.Panel panel;
		//the variable inherits from class ~.FormPlugin
		//_static
		//Conn
		//isEditable

		#endregion

		DataSet tmpds = new DataSet();
		/// <summary>
		/// Stays -1 unless the caller sets it; it is appended as text to both the select and the
		/// save call.
		/// </summary>
		public int BlackListId = -1;

		public FBlackList_Manage()
		{
			InitializeComponent();
			Sbt_Update.Image = (Image)PluginInterface._static.rm.GetObject( "Button_Edit.Image" );

		}

		private void FFAPWAK_RatioChange_Load( object sender, EventArgs e )
		{

		}

		//editing 
		private void Beforedit()
		{
			// Fills the table TFBLACKLIST_TEMP1, which Afterdit reads by the same name.
			webapi_dbres_fill( tmpds, "select * from TFBLACKLIST with(nolock) where CUST_ID = " + BlackListId.ToString(), "SELECT", "TFBLACKLIST_TEMP1", "MainData2" );

		}

		private void Afterdit()
		{
			DataRow row = tmpds.Tables["TFBLACKLIST_TEMP1"].Rows[0];
			MeEdt_Memo.EditValue = row["F_DESCRIPTION"];
			// Without edit rights the memo is still shown, but only Cancel can close the dialog.
			if ( !this.isEditable ) Sbt_Update.Enabled = false;
			isLoading = false;
		}

		private void AfterditError()
		{
			// Setting DialogResult on a modal form closes it, and the caller then skips the
			// refresh.
			this.DialogResult = DialogResult.Cancel;
		}

		private void FBlackList_EDIT_Shown( object sender, EventArgs e )
		{
			PluginInterface.FormPlugin.ShowLoading( Beforedit, Afterdit, AfterditError );
		}
		private void FBlackList_UPDATE()
		{
			// The memo is trimmed and passed through ConvertAsciiToUnicode before it is sent as a
			// 300-character NVarChar parameter.
			this.webapi_add_sql_param( "@Query_Memo", "NVarChar", 300 ).value = this.ConvertAsciiToUnicode( this.MeEdt_Memo.Text.Trim() );
			webapi_dbres_fill( tmpds, "dbo.dbaction_ajax_sto_blacklist__save " + BlackListId.ToString(), "SELECT", "TFBLACKLIST_TEMP1", "MainData3" );

		}

		private void Sbt_Update_Click( object sender, EventArgs e )
		{
			ShowLoading( FBlackList_UPDATE, AfterSaveOrAddNew );
		}
		private void AfterSaveOrAddNew()
		{
			IsDBChanged = true;
			// Closes the dialog with OK, which makes FBlackList.onEdit refetch the list.
			this.DialogResult = DialogResult.OK;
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
			this.Sbt_Update = new DevExpress.XtraEditors.SimpleButton();
			this.Sbt_Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.MeEdt_Memo = new DevExpress.XtraEditors.MemoEdit();
			this.Lbl_Instruction = new DevExpress.XtraEditors.LabelControl();
			this.panel = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.MeEdt_Memo.Properties)).BeginInit();
			this.panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// Sbt_Update
			// 
			this.Sbt_Update.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.Sbt_Update.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.Sbt_Update.Location = new System.Drawing.Point( 303, 11 );
			this.Sbt_Update.Name = "Sbt_Update";
			this.Sbt_Update.Size = new System.Drawing.Size( 91, 23 );
			this.Sbt_Update.TabIndex = 0;
			this.Sbt_Update.Text = "恢復此訂單";
			this.Sbt_Update.Click += new System.EventHandler( this.Sbt_Update_Click );
			// 
			// Sbt_Cancel
			// 
			this.Sbt_Cancel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.Sbt_Cancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.Sbt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Sbt_Cancel.Location = new System.Drawing.Point( 400, 11 );
			this.Sbt_Cancel.Name = "Sbt_Cancel";
			this.Sbt_Cancel.Size = new System.Drawing.Size( 62, 23 );
			this.Sbt_Cancel.TabIndex = 1;
			this.Sbt_Cancel.Text = "取消";
			// 
			// MeEdt_Memo
			// 
			this.MeEdt_Memo.Location = new System.Drawing.Point( 12, 40 );
			this.MeEdt_Memo.Name = "MeEdt_Memo";
			this.MeEdt_Memo.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 10F );
			this.MeEdt_Memo.Properties.Appearance.Options.UseFont = true;
			this.MeEdt_Memo.Size = new System.Drawing.Size( 450, 125 );
			this.MeEdt_Memo.TabIndex = 3;
			// 
			// Lbl_Instruction
			// 
			this.Lbl_Instruction.Location = new System.Drawing.Point( 24, 21 );
			this.Lbl_Instruction.Name = "Lbl_Instruction";
			this.Lbl_Instruction.Size = new System.Drawing.Size( 50, 13 );
			this.Lbl_Instruction.TabIndex = 9;
			this.Lbl_Instruction.Text = "備註說明";
			// 
			// panel
			// 
			this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel.Controls.Add( this.Sbt_Cancel );
			this.panel.Controls.Add( this.Sbt_Update );
			this.panel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel.Location = new System.Drawing.Point( 0, 179 );
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size( 474, 47 );
			this.panel.TabIndex = 7;
			// 
			// FBlackList_Manage
			// 
			this.AcceptButton = this.Sbt_Update;
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Sbt_Cancel;
			this.ClientSize = new System.Drawing.Size( 474, 226 );
			this.Controls.Add( this.panel );
			this.Controls.Add( this.Lbl_Instruction );
			this.Controls.Add( this.MeEdt_Memo );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FBlackList_Manage";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "攔截攔截說明";
			this.Load += new System.EventHandler( this.FFAPWAK_RatioChange_Load );
			this.Shown += new System.EventHandler( this.FBlackList_EDIT_Shown );
			( (System.ComponentModel.ISupportInitialize)( this.MeEdt_Memo.Properties ) ).EndInit();
			this.panel.ResumeLayout( false );
			this.ResumeLayout( false );
			this.PerformLayout();

		}
		#endregion

	}
}
