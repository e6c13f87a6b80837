using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using LIS.Components;
using Data;
namespace LIS
{
    public partial class frmXetDuyetDonDangKy : System.Windows.Forms.Form
    {
        #region Khai báo
        private LIS.Components.ProcessData p_oPPData;
        private LandRecordQueries p_MLTTTL;
        #region khai báo dữ liệu
        string p_Ten_Xa_Escaped;
        string p_Ten_Xa_UBND;
        string p_Ten_Huyen_Unicode;
        string p_Ten_Tinh;
        string p_Cap_ID;
        string p_Ten_Xa;
        string p_Ten_Huyen;
        string dauchephay;
        string p_Nguoi_Ky;

        System.Data.DataTable p_dtbBienBan;
        private FontConverter p_FontConv;
        #endregion
        #region khai báo biến cho in word
        CrystalDecisions.CrystalReports.Engine.ReportDocument p_rpt;

        private object pc_oMissing;
        private object pc_oTrue;
        private object pc_oFalse;
        Microsoft.Office.Interop.Word.Application pc_objWord;
        Microsoft.Office.Interop.Word.Document pc_objDoc;
        Microsoft.Office.Interop.Word.Application wordApp;
        Microsoft.Office.Interop.Word.Document wordDocument;
        private object missingValue = System.Reflection.Missing.Value;
        #endregion
        #region khai báo điều khiển
        private LIS.Components.MyXPButton myXPButton1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel3;
        private LIS.Components.MyXPButton myXPButton2;
        private LIS.Components.MyXPButton myXPButton3;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.TextBox txtDotXetDuyet;
        private System.Windows.Forms.Label label1;
        private LIS.Components.MyXPButton myXPButton4;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ComboBox DiachiCB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Label label24;
        private LIS.Components.MyXPButton myXPButton5;
        private LIS.Components.MyXPButton myXPButton6;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private LIS.Components.MyXPButton myXPButton7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label6;
        private LIS.Components.MyXPButton myXPButton8;
        private LIS.Components.MyXPButton myXPButton9;
        private LIS.Components.MyXPButton myXPButton10;
        private LIS.Components.MyXPButton myXPButton11;
        private LIS.Components.MyXPButton myXPButton12;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private LIS.Components.MyXPButton myXPButton13;
        #endregion
        #region khai báo khác
        int i = 0;
        string strSQL = null;
        OleDbCommand p_Cmd = null;
        OleDbDataReader p_dataRead = null;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #endregion

        public frmXetDuyetDonDangKy()
        {
            InitializeComponent();
            p_oPPData = new ProcessData();
            p_MLTTTL = new LandRecordQueries();
            p_FontConv = new FontConverter();
            p_rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            progressBar1.Minimum = 0;
            progressBar1.Maximum = 1000;
            progressBar1.Step = 1;
            p_oPPData.OpenConnect();
            label23.Text = p_MLTTTL.GetFullAddressWithTitles(p_oPPData.oConnect);
            p_Ten_Xa = p_MLTTTL.GetFormattedAddress(p_oPPData.oConnect);
            p_Ten_Huyen = p_MLTTTL.GetDistrictTitle(p_oPPData.oConnect);
            p_Ten_Xa_Escaped = p_MLTTTL.GetCommuneNameEscaped(p_oPPData.oConnect);
            p_Ten_Xa_UBND = p_FontConv.ConvertToUnicode(p_MLTTTL.GetAdminUnitTitleShort(p_oPPData.oConnect));
            p_Ten_Huyen_Unicode = p_FontConv.ConvertToUnicode(p_MLTTTL.GetDistrictTitle(p_oPPData.oConnect));
            p_Ten_Tinh = p_FontConv.ConvertToUnicode(p_MLTTTL.GetProvinceTitle(p_oPPData.oConnect));
            p_Cap_ID = p_MLTTTL.GetAdminLevelId(p_oPPData.oConnect);
            p_oPPData.oConnect.Close();


            string SQL1 = "Select '0' as DD_ID, '- TÊt c¶ th«n(Êp, khu phè) -' as Ten_DD  from Dia_Danh";
            SQL1 = SQL1 + " union Select DD_ID, Ten_DD  From Dia_Danh Where Ma_Xa = '" + GlobalDefining.strMaXa + "'  order by Ten_DD ";


            p_oPPData.ConnectDB(SQL1);
            DiachiCB.DataSource = p_oPPData.oDataSet.Tables[0];
            txtDotXetDuyet.Text = GetNextReviewRound();
            LoadReviewRounds();
            pc_oMissing = System.Reflection.Missing.Value;
            pc_oTrue = true;
            pc_oFalse = false;

            string Tmp_str;
            Tmp_str = Application.StartupPath + "\\" + GlobalDefining.strMaXa;
            if (!Directory.Exists(Tmp_str))
            {
                Directory.CreateDirectory(Tmp_str);
            }
        }

        private void loadListView(string DiaChi)
        {
            dauchephay = "Select  a.Ma_CSD, Dia_DanhO, Ho_CSD & \" \" & Ten_CSD, Nam_Sinh  From CHUSD a, ThuaDat b ";
            dauchephay += " Where  a.Ma_CSD = b.Ma_CSD and ";
            dauchephay = dauchephay + " a.Ma_Xa = '" + GlobalDefining.strMaXa + "'  and abs(DN) = 1 ";
            if (DiaChi != "")
            {
                dauchephay = dauchephay + " and Dia_DanhO = '" + (DiaChi ?? "").Replace("'", "''") + "'";
            }
            dauchephay += " and (DotXetDuyet is null or DotXetDuyet = 0 ) ";
            if (GetRequestType() != "")
            {
                dauchephay = dauchephay + " and LoaiDon = " + GetRequestType();
            }
            dauchephay += " group by a.Ma_CSD, Dia_DanhO, Ho_CSD, Ten_CSD, Nam_Sinh, codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8,codeten89 ";
            dauchephay += " Order by Dia_DanhO, codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8,codeten89 , Ho_CSD";
            p_oPPData.ConnectDB(dauchephay);
            listView1.Items.Clear();
            ListViewLoader main_object = new ListViewLoader();
            main_object.FillListView(listView1, p_oPPData.oDataSet.Tables[0]);
            label8.Text = "Có " + p_oPPData.oDataSet.Tables[0].Rows.Count.ToString() + "  Chủ sử dụng";
        }

        private void loadListView(string DiaChi, string ngquan)
        {
            dauchephay = "Select  a.Ma_CSD, Dia_DanhO, Ho_CSD & \" \" & Ten_CSD, Nam_Sinh  From CHUSD a, ThuaDat b ";
            dauchephay += " Where  a.Ma_CSD = b.Ma_CSD and ";
            dauchephay = dauchephay + " a.Ma_Xa = '" + GlobalDefining.strMaXa + "'  and abs(DN) = 1   ";
            if (DiaChi != "")
            {
                dauchephay += DiaChi;
            }
            if (ngquan != "")
            {
                dauchephay += ngquan;
            }
            dauchephay += " and (DotXetDuyet is null or DotXetDuyet = 0 ) ";
            if (GetRequestType() != "")
            {
                dauchephay = dauchephay + " and LoaiDon = " + GetRequestType();
            }
            dauchephay += " group by a.Ma_CSD, Dia_DanhO, Ho_CSD, Ten_CSD, Nam_Sinh, codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8,codeten89 ";
            dauchephay += " Order by Dia_DanhO, codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8,codeten89 , Ho_CSD";
            p_oPPData.ConnectDB(dauchephay);
            listView1.Items.Clear();
            ListViewLoader main_object = new ListViewLoader();
            main_object.FillListView(listView1, p_oPPData.oDataSet.Tables[0]);
            label8.Text = "Có " + p_oPPData.oDataSet.Tables[0].Rows.Count.ToString() + "  Chủ sử dụng";
        }

        private void HThiDscsdXetduyet(string DotXdv)
        {
            dauchephay = "Select  a.Ma_CSD, Dia_DanhO, Ho_CSD & \" \" & Ten_CSD, Nam_Sinh  From CHUSD a, ThuaDat b ";
            dauchephay += " Where  a.Ma_CSD = b.Ma_CSD and ";
            dauchephay = dauchephay + " a.Ma_Xa = '" + GlobalDefining.strMaXa + "'  and abs(DN) = 1 ";
            if (DotXdv != "")
            {
                long dotXetDuyet = long.Parse(DotXdv.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
                dauchephay = dauchephay + " and DotXetDuyet = " + dotXetDuyet.ToString(CultureInfo.InvariantCulture);
            }
            dauchephay += " group by a.Ma_CSD, Dia_DanhO, Ho_CSD, Ten_CSD, Nam_Sinh, codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8,codeten89 ";
            dauchephay += " Order by Dia_DanhO, codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8,codeten89 , Ho_CSD";
            p_oPPData.ConnectDB(dauchephay);
            listView2.Items.Clear();
            ListViewLoader main_object = new ListViewLoader();
            main_object.FillListView(listView2, p_oPPData.oDataSet.Tables[0]);
            label24.Text = "Có " + p_oPPData.oDataSet.Tables[0].Rows.Count.ToString() + "  Chủ sử dụng được xét duyệt";
        }
        private void btnThuchien_Click(object sender, EventArgs e)
        {
            progressBar1.Visible = true;
            progressBar1.Value = 50;
            GhiDanhSachXetDuyet();
            progressBar1.Visible = false;
        }
    }
}
