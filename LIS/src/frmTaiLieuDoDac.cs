/*
 * Shows the TaiLieuDoDac table in an editable grid and saves edits back through ProcessData. The
 * Update button writes pending changes under the table name NGSD and reloads. Cancel just reloads,
 * which discards unsaved edits.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using LIS.Components;
namespace LIS
{
	public class frmTaiLieuDoDac : Form
	{
		private ProcessData myProcessData;
		private string strSQL;
		private Label label2;
		private MyXPButton btnCancel;
		private MyXPButton btnUpdate;
		private DataGridView dgvDTSD;
		private IContainer components = null;

		public frmTaiLieuDoDac()
		{
			InitializeComponent();
			// The same query both loads the grid and is passed to UpdateDB.
			strSQL="Select * From TaiLieuDoDac order by MSTaiLieuDoDac ";
			myProcessData=new ProcessData(); 
			Display();
		}
		void DPTB_Updated(object sender,EventArgs e)
		{
			// If no cell was edited, nothing is saved or reported.
			if(myProcessData.oDataSet.HasChanges())
			{
				myProcessData.UpdateDB(myProcessData.oDataSet, "NGSD", strSQL);
				MessageBox.Show ("Cập nhật dữ liệu thành công", GlobalDefining.messCaption,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				Display();
			}
		}	
		void btnCancel_Click(object sender,EventArgs e)
		{
			Display();
		}
		private void Display()
		{
			myProcessData.ConnectDB(strSQL);
			// The grid binding and UpdateDB both find this table by the name NGSD.
			myProcessData.oDataSet.Tables[0].TableName="NGSD";
			dgvDTSD.DataSource=myProcessData.oDataSet.Tables["NGSD"] ;
			// These columns must exist in the query result.
			dgvDTSD.Columns["MSTaiLieuDoDac"].HeaderText="MS" ;
			dgvDTSD.Columns["MSTaiLieuDoDac"].Width=35;
			dgvDTSD.Columns["TaiLieuDoDac"].HeaderText="Tài liệu đo đạc" ;
			dgvDTSD.Columns["TaiLieuDoDac"].Width=256;
		}			

		protected override void Dispose(bool disposing)
		{
			if(disposing && components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DataGridViewCellStyle rowHeadersStyle=new DataGridViewCellStyle();
			DataGridViewCellStyle rowsStyle=new DataGridViewCellStyle();
			this.label2=new Label();
			this.btnCancel=new MyXPButton();
			this.btnUpdate=new MyXPButton();
			this.dgvDTSD=new DataGridView();
			((ISupportInitialize)this.dgvDTSD).BeginInit();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.AutoSize=true;
			this.label2.Font=new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor=SystemColors.HotTrack;
			this.label2.Location=new Point(144, 8);
			this.label2.Name="label2";
			this.label2.Size=new Size(106, 15);
			this.label2.TabIndex=56;
			this.label2.Text="TÀI LIỆU BẢN ĐỒ";
			// 
			// btnCancel
			// 
			this.btnCancel.AdjustImageLocation=new Point(0, 0);
			this.btnCancel.BtnShape=emunType.BtnShape.Rectangle;
			this.btnCancel.BtnStyle=emunType.XPStyle.Default;
			this.btnCancel.Location=new Point(305, 281);
			this.btnCancel.Name="btnCancel";
			this.btnCancel.Size=new Size(67, 26);
			this.btnCancel.TabIndex=55;
			this.btnCancel.Text="Cancel";
			this.btnCancel.UseVisualStyleBackColor=true;
			this.btnCancel.Click+=new EventHandler(this.btnCancel_Click);
			// 
			// btnUpdate
			// 
			this.btnUpdate.AdjustImageLocation=new Point(0, 0);
			this.btnUpdate.BtnShape=emunType.BtnShape.Rectangle;
			this.btnUpdate.BtnStyle=emunType.XPStyle.Default;
			this.btnUpdate.Location=new Point(144, 281);
			this.btnUpdate.Name="btnUpdate";
			this.btnUpdate.Size=new Size(145, 26);
			this.btnUpdate.TabIndex=54;
			this.btnUpdate.Text="Cập nhật thông tin";
			this.btnUpdate.UseVisualStyleBackColor=true;
			this.btnUpdate.Click+=new EventHandler(this.DPTB_Updated);
			// 
			// dgvDTSD
			// 
			this.dgvDTSD.AllowUserToDeleteRows=false;
			this.dgvDTSD.BackgroundColor=SystemColors.HighlightText;
			this.dgvDTSD.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDTSD.Location=new Point(11, 34);
			this.dgvDTSD.MultiSelect=false;
			this.dgvDTSD.Name="dgvDTSD";
			rowHeadersStyle.Alignment=DataGridViewContentAlignment.MiddleLeft;
			rowHeadersStyle.BackColor=SystemColors.Control;
			rowHeadersStyle.Font=new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			rowHeadersStyle.ForeColor=SystemColors.WindowText;
			rowHeadersStyle.SelectionBackColor=SystemColors.Highlight;
			rowHeadersStyle.SelectionForeColor=SystemColors.HighlightText;
			rowHeadersStyle.WrapMode=DataGridViewTriState.True;
			this.dgvDTSD.RowHeadersDefaultCellStyle=rowHeadersStyle;
			rowsStyle.Font=new Font(".VnTime", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.dgvDTSD.RowsDefaultCellStyle=rowsStyle;
			this.dgvDTSD.SelectionMode=DataGridViewSelectionMode.FullRowSelect;
			this.dgvDTSD.Size=new Size(359, 240);
			this.dgvDTSD.TabIndex=53;
			// 
			// frmTaiLieuDoDac
			// 
			this.AutoScaleDimensions=new SizeF(6F, 13F);
			this.AutoScaleMode=AutoScaleMode.Font;
			this.ClientSize=new Size(380, 312);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnUpdate);
			this.Controls.Add(this.dgvDTSD);
			this.MaximizeBox=false;
			this.Name="frmTaiLieuDoDac";
			this.Text="Tài liệu đo đạc";
			((ISupportInitialize)this.dgvDTSD).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
