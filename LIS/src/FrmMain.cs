using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using LIS.Components;
using LIS;
namespace LIS
{
    /// <summary>
    /// MDI parent form of the application. Each menu item opens one child form inside it. Most data
    /// forms open only after a commune code has been chosen in GlobalDefining.strMaXa; the catalog
    /// forms open without that check.
    /// </summary>
    public class FrmMain: Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// DllImport loads the library on the first call, not when the form loads. A missing DLL or
        /// entry point therefore throws DllNotFoundException or EntryPointNotFoundException inside
        /// LicenTest, and so inside the FrmMain constructor.
        /// </summary>
        [DllImport("MachineId2.dll")]
        public static extern int GetKhoiID2();

        private LIS.Components.ProcessData instObj;
        public FrmMain()
        {
            // This must run first. Every menu item and status label used below is created here, so
            // touching any of them earlier throws NullReferenceException.
            InitializeComponent();
            instObj = new LIS.Components.ProcessData();
            // This runs after InitializeComponent, so the title set here replaces the designer's
            // "MELLAZA".
            this.Text = "MELLAZA17 (Build ngày " + LIS.Components.GlobalDefining.Build + ") - Phần mềm Đăng ký Đất đai";

            //Mặc định phần mềm mở form Địa danh đầu tiên
            frmLietKeDiaDanh frmdd = new frmLietKeDiaDanh();
            // The first child is created and shown before GlobalDefining.VISA is assigned below.
            // Anything the child reads from VISA while it is being built or shown is the value
            // from before this constructor ran.
            frmdd.MdiParent = this;
            frmdd.Show();
            // The designer leaves this label's text empty and gives it a size of 0. The text
            // appears only because it is set here.
            toolStripStatusAuthor.Text = "Mọi vướng mắc xin vui lòng liên hệ:  Trần Đức An 0900 000 001         Phạm Bích Lan  0900 000 002        Đỗ Hữu Tài 0900 000 003";

            //Kiểm tra mã máy
            LIS.Components.GlobalDefining.VISA = LicenTest();
            MenuItemBienBanXetDuyetDon.Visible = true;
        }
        /// <summary>
        /// Computes PRVLICENCE from the value returned by GetKhoiID2 and checks it against
        /// GlobalDefining.LICENCE. Returns true only if the licence text contains that value and
        /// the current local year falls between the two bounds.
        /// </summary>
        private bool LicenTest()
        {
            // The result stays false unless both the licence test and the year test pass.
            bool checkFlag = false;
            // The year comes from the local clock (DateTime.Now), so it follows the machine's date
            // setting.
            int Year = DateTime.Now.Year;
            int Month = DateTime.Now.Month;
            // For example, a native return value of 100 gives s = 12445. Integer addition is
            // unchecked by default, so a return value near int.MaxValue wraps to a negative number
            // instead of throwing.
            int s = 12345 + int.Parse(GetKhoiID2().ToString());
            // The value is stored globally before the comparison, so it is set even when the check
            // fails.
            LIS.Components.GlobalDefining.PRVLICENCE = s.ToString();
            // string.Contains is a case-sensitive ordinal substring test. PRVLICENCE only has to
            // appear somewhere inside LICENCE, not equal it.
            if (LIS.Components.GlobalDefining.LICENCE.Contains(LIS.Components.GlobalDefining.PRVLICENCE))
            {
                // Both bounds are strict, so exactly one calendar year satisfies this test.
                if ((Year > 2017) && (Year < 2019))
                    checkFlag = true;
            }
            return checkFlag;
        }
        //-----------------Documents-----------------//
        private void MenuItemChuaDangKy_Click(object sender, EventArgs e)
        {
            // A commune code must be selected before this form opens; otherwise the user only gets
            // a prompt. The test compares against string.Empty, so a null code is not equal to it
            // and passes.
            if (GlobalDefining.strMaXa != string.Empty)
            {
                FrmChuaDangKy frm = new FrmChuaDangKy();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemDangKy_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                FrmDangKy frm = new FrmDangKy();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //-----------------Danh_Muc-----------------//
        private void MenuItemChonDiaDanh_Click(object sender, EventArgs e)
        {
            frmLietKeDiaDanh frm = new frmLietKeDiaDanh();
            frm.MdiParent = this;
            frm.Show();
        }
        private void MenuItemDanToc_Click(object sender, EventArgs e)
        {
            frmDanToc frm = new frmDanToc();
            frm.MdiParent = this;
            frm.Show();
        }
        private void MenuItemDTSD_Click(object sender, EventArgs e)
        {

            DtsdForm frm = new DtsdForm();
            frm.MdiParent = this;
            frm.Show();
        }
        private void MenuItemMDSD_Click(object sender, EventArgs e)
        {
            LandUsePurposeForm frm = new LandUsePurposeForm();
            frm.MdiParent = this;
            frm.Show();
        }
        private void MenuItemNGSD_Click(object sender, EventArgs e)
        {
            frmNguonGoc frm = new frmNguonGoc();
            frm.MdiParent = this;
            frm.Show();
        }
        private void MenuItemLoaiBienDong_Click(object sender, EventArgs e)
        {
            frmLoaiBienDong frm = new frmLoaiBienDong();
            frm.MdiParent = this;
            frm.Show();
        }
        private void MenuLoaiGiayCN_Click(object sender, EventArgs e)
        {
            frmLoaiGiayCN frm = new frmLoaiGiayCN();  
            frm.MdiParent = this;
            frm.Show();
        }
        private void MenuItemTrangThaiRung_Click(object sender, EventArgs e)
        {
            frmTrangThaiRung frm = new frmTrangThaiRung();
            frm.MdiParent = this;
            frm.Show();
        }
        private void MenuItemLoaiQuyetDinh_Click(object sender, EventArgs e)
        {
            frmLoaiQuyetDinh frm = new frmLoaiQuyetDinh();
            frm.MdiParent = this;
            frm.Show();
        }
        private void MenuItemTaiLieuBanDo_Click(object sender, EventArgs e)
        {
            frmTaiLieuDoDac frm = new frmTaiLieuDoDac();
            frm.MdiParent = this;
            frm.Show();
        }
        //-----------------Cap_Nhat-----------------//
        private void MenuItemlayThongTinTuBanDo_Click(object sender, EventArgs e)
        {

            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmCapNhatTuVietMap frm = new frmCapNhatTuVietMap();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        private void MenuItemlayThongTinTuExcel_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmLayThongTinTuExcel frm = new frmLayThongTinTuExcel();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemLayThongTinTuLandData_Click(object sender, EventArgs e)
        {
            
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmLayThongTinTuLandData frm = new frmLayThongTinTuLandData();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemLayThongTinTuPhanMemKhac_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmLayThongTinTuPhanMemKhac frm = new frmLayThongTinTuPhanMemKhac();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemlayThongTinTuViLis_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmLayThongTinTuViLis frm = new frmLayThongTinTuViLis();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Unlike MenuItemlayThongTinTuViLis_Click, this handler needs no selected commune and
        /// opens the form directly.
        /// </summary>
        private void MenuItemlayThongTinTuViLis2_Click(object sender, EventArgs e)
        {
            frmLayThongTinTuViLis frm = new frmLayThongTinTuViLis();
            frm.MdiParent = this;
            frm.Show();
        }
        private void MenuCapNhatThongTinExcel_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmCapNhatThongTinTuExcel frm = new frmCapNhatThongTinTuExcel();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemCapNhatTuSoMucKe_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmCapNhatTuSoMucKe frm = new frmCapNhatTuSoMucKe();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemSapXep_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmSapXep frm = new frmSapXep();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemSaiMDSD_Click(object sender, EventArgs e)
        {
            frmSaiMucDichSuDung frm = new frmSaiMucDichSuDung();
            frm.MdiParent = this;
            frm.Show();
        }
        private void MenuItemSaiMaLoaiDat_Click(object sender, EventArgs e)
        {

            frmSaiDienTichHoacMucDich frm = new frmSaiDienTichHoacMucDich();
            frm.MdiParent = this;
            frm.Show();
        }
        private void MenuItemKTSoPhatHanhMaVach_Click(object sender, EventArgs e)
        {
            frmKTMaVach frm = new frmKTMaVach();
            frm.MdiParent = this;
            frm.Show();
        }
        private void MenuItemCapNhatMucDich_Click(object sender, EventArgs e)
        {
            frmCapNhatMucDichChiTiet frm = new frmCapNhatMucDichChiTiet();
            frm.MdiParent = this;
            frm.Show();
        }
        private void MenuItemDanhSachThuaChuaNhapDiaChi_Click(object sender, EventArgs e)
        {
            frmDanhSachChuaNhapDiaChiDat frm = new frmDanhSachChuaNhapDiaChiDat();
            frm.MdiParent = this;
            frm.Show();
        }
        private void MenuItemTongHopNhieuMay_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmCapNhatThongTinTuMellaza frm = new frmCapNhatThongTinTuMellaza();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemVilisExcel_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmViLisExcel frm = new frmViLisExcel();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemVILIS20_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmViLis frm = new frmViLis();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemLayThongTinTuELis_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmCapNhatTuXML frm = new frmCapNhatTuXML();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemChuyenELis_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmGMLXML frm = new frmGMLXML();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemKiemTraViLis_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmKiemTraViLis frm = new frmKiemTraViLis();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemKiemTraViLis2_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmKiemTraViLis2 frm = new frmKiemTraViLis2();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemDongBoLisSDE_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                FrmDongBoLisSDE frm = new FrmDongBoLisSDE();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        private void MenuItemDongBoSHP_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmDongBoSHP frm = new frmDongBoSHP();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //-----------------Menu_Chinh-----------------//
        private void MenuItemBackUp_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmBackUp frm = new frmBackUp();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// This handler opens the delete form without checking for a selected commune.
        /// </summary>
        private void MenuItemDelete_Click(object sender, EventArgs e)
        {
            frmXoa fr = new frmXoa();
            fr.MdiParent = this;
            fr.Show();

        }
        //--------------Documents----------------//
         //-------- Danh sách chủ sử dụng nộp đơn:Bieu_09-------//
        private void MenuItemNopDon_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmDanhSachNopDon frm = new frmDanhSachNopDon();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //---------Danh sách chủ sử dụng để nghị cap đổi biến động:Bieu_10---------//
        private void MenuItemDSCapDoiBienDong_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmDanhSachDeNghiCapDoiBienDong frm = new frmDanhSachDeNghiCapDoiBienDong();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //--------Danh sách chưa nộp đơn đăng ký: BM_ChuaNopDon-------//
        private void MenuItemChuaNopDon_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                FrmDanhSachChuaNopDon frm = new FrmDanhSachChuaNopDon();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
         //--------Danh sách xét duyệt đơn đăng ký:Bieu_Ban_xet_duyet-------//
        private void MenuItemBienBanXetDuyetDon_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmXetDuyetDonDangKy frm = new frmXetDuyetDonDangKy();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //-------------Danh sách xét duyệt đơn đăng ký chi tiết------------//
        private void MenuItemDSXetDuyetChiTiet_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmDSXetDuyet frm = new frmDSXetDuyet();
                // A new instance is built before the check. When a child whose Name is
                // "frmDSXetDuyet" is already open, no second copy is shown. The literal must match
                // the child form's Name property exactly, or a duplicate opens.
                if (this.ExistsOpen("frmDSXetDuyet"))
                {
                    frm.Activate();
                }
                else
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //---Danh sách công khai đủ điều kiện cấp giấy: Mẫu theo Bieu_14_CQ-KTra_QH---//
        private void MenuItemDSCongKhaiDDKCG_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmDanhSachCongKhaiDDKCG frm = new frmDanhSachCongKhaiDDKCG();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //---Danh sách công khai đủ điều kiện cấp giấy: Mẫu mới---//
        private void MenuItemDanhSachDuDieuKienCapGiay2_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                FrmDanhSachDuDieuKienCapGiay2 frm = new FrmDanhSachDuDieuKienCapGiay2();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemDSChuaDuDieuKienCapGiay_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmDanhSachChuaDuDieuKienCapGiay frm = new frmDanhSachChuaDuDieuKienCapGiay();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //---DS tất cả đủ điều kiện cấp giấy chứng nhận---//
        private void MenuItemDanhSachDuDieuKienCapGiay_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmDanhSachDuDieuKienCapGiay frm = new frmDanhSachDuDieuKienCapGiay();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //---Danh sách công khai chưa đủ điều kiện cấp giấy: Mẫu theo Bieu_15_CQ-KTra_QH; Mẫu theo TT 24 SỬA ĐỔI: form frmDanhSachChuaDuDieuKienCapGiay----//
        private void MenuItemDSCongKhaiCDDDCG_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmDanhSachCongKhaiChuaDDKCG frm = new frmDanhSachCongKhaiChuaDDKCG();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //---Danh sách chưa đủ điều kiện cấp giấy mẫu cũ ----//
        private void MenuItemChuaDuDieuKienCapGiay_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmDanhSachChuaDuDieuKienCapGiay2 frm = new frmDanhSachChuaDuDieuKienCapGiay2();
               frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemKetQuaCapGCN_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmKetQuaCapGiay frm = new frmKetQuaCapGiay();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //---Thống kê đất đai (Biểu 01, 02, 03, 04 TKĐĐ)---//
        private void MenuItemThongKeDatDai_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmThongKeDatDai frm = new frmThongKeDatDai();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemThongTinChungDiaChinh_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmThongTinChungMucKeDiaChinh frm = new frmThongTinChungMucKeDiaChinh();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemSoMucKe_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmSoMucKe frm = new frmSoMucKe();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemSoMucKeTam_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmSoMucKeTam frm = new frmSoMucKeTam();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemCapNhatCoQuanCap_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmCapNhatDonViCapGiay frm = new frmCapNhatDonViCapGiay();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemThuaDat_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmThongTinToBanDoVaThuaDat frm = new frmThongTinToBanDoVaThuaDat();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemChiTietTaiLieuDoDac_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmChiTietTaiLieuDoDac frm = new frmChiTietTaiLieuDoDac();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemThongTinToBanDo_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmThongTinTongHopToThua frm = new frmThongTinTongHopToThua ();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemSoDiaChinhTheoThonAp_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmSoDiaChinhTheoThonAp frm = new frmSoDiaChinhTheoThonAp();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemSoDiaChinh_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmSoDiaChinh frm = new frmSoDiaChinh();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemSoDiaChinhDienTu_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmSoDiaChinhDienTu frm = new frmSoDiaChinhDienTu();
                // ExistsOpen uses exact equality, so "frmSoDiaChinhDienTu" does not match an open
                // "frmSoDiaChinhDienTu2" and the reverse; the two forms are tracked separately.
                if (this.ExistsOpen("frmSoDiaChinhDienTu"))
                {
                    frm.Activate();
                }
                else
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemSoDiaChinhDienTu2_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmSoDiaChinhDienTu2 frm = new frmSoDiaChinhDienTu2();
                if (this.ExistsOpen("frmSoDiaChinhDienTu2"))
                {
                    frm.Activate();
                }
                else
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemTinhThanh_Click(object sender, EventArgs e)
        {
            frmTinhThanh frm = new frmTinhThanh();
            frm.MdiParent = this;
            frm.Show();
        }
        private void MenuItemPhuongXa_Click(object sender, EventArgs e)
        {

            frmXa frm = new frmXa();
            frm.MdiParent = this;
            frm.Show();

        }
        private void MenuItemQuanHuyen_Click(object sender, EventArgs e)
        {

            frmHuyen frm = new frmHuyen();
            frm.MdiParent = this;
            frm.Show();

        }
        private void MenuItemKhuPho_Click(object sender, EventArgs e)
        {
            frmKhuPho frm = new frmKhuPho();
            frm.MdiParent = this;
            frm.Show();
        }
        //----Sổ đăng ký cấp giấy chứng nhận: BM_GiayCN-----//
        private void MenuItemSoGiayChungNhan_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmSoGiayChungNhan frm = new frmSoGiayChungNhan();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //---Cac Bieu va phu luc khac----//
        private void MenuItemThongKeToThua_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmCacBieuVaPhuLucKhac frm = new frmCacBieuVaPhuLucKhac();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //-------Nhap so phat hanh theo dia danh-------//
        private void MenuItemNhapSoPhatHanhTheoDiaDanh_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmNhapSoPhatHanhTheoDiaDanh frm = new frmNhapSoPhatHanhTheoDiaDanh();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemLoaiNha_Click(object sender, EventArgs e)
        {
            frmLoaiNha frm = new frmLoaiNha();
            frm.MdiParent = this;
            frm.Show();
        }
        private void MenuItemLoaiKetCau_Click(object sender, EventArgs e)
        {
            frmLoaiKetCau frm = new frmLoaiKetCau();
            frm.MdiParent = this;
            frm.Show();
        }
        //--------Danh sach cac thua da in giay cn---------//
        private void MenuItemDSThuaDaInGiayCN_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmDanhSachThuaDaInGCN frm = new frmDanhSachThuaDaInGCN();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //-------Nhap so phat hanh theo Ban do -------//
        private void MenuItemNhapSoPhatHanhTheoToBanDo_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmNhapSoPhatHanhTheoToBanDo frm = new frmNhapSoPhatHanhTheoToBanDo();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //--------Cac loai---------//
        private void MenuItemCoQuanKiemDinh_Click(object sender, EventArgs e)
        {
            frmDonViKiemDinh frm = new frmDonViKiemDinh();
            frm.MdiParent = this;
            frm.Show();
        }
        private void MenuItemDonViDoVe_Click(object sender, EventArgs e)
        {
            frmDonViDoVe frm = new frmDonViDoVe();
            frm.MdiParent = this;
            frm.Show();
        }

        private void MenuItemCapNhatSoPhatHanhTuExcel_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmCapNhatThongTinTuExcel2 frm = new frmCapNhatThongTinTuExcel2();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //--------Nhap so vao so va ma vach--------//
        private void MenuItemSoVaoSoVaMaVach_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmCapNhatMaVachSoVaoSo frm = new frmCapNhatMaVachSoVaoSo();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemSaiDiaChiDat_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmSaiDiaChiDat frm = new frmSaiDiaChiDat();
                if (this.ExistsOpen("frmSaiDiaChiDat"))
                {
                    frm.Activate();
                }
                else
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemSaiDoiTuongSDQL_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmSaiDoiTuongSDQL frm = new frmSaiDoiTuongSDQL();
                if (this.ExistsOpen("frmSaiDoiTuongSDQL"))
                {
                    frm.Activate();
                }
                else
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemKiemTraHoTenNamSinh_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmKiemTraThongTinChu frm = new frmKiemTraThongTinChu();
                if (this.ExistsOpen("frmKiemTraThongTinChu"))
                {
                    frm.Activate();
                }
                else
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
               
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemSaiCMND_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmSaiCMND frm = new frmSaiCMND();
                if (this.ExistsOpen("frmSaiCMND"))
                {
                    frm.Activate();
                }
                else
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemSaiCCCD_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmSaiCCCD frm = new frmSaiCCCD();
                if (this.ExistsOpen("frmSaiCCCD"))
                {
                    frm.Activate();
                }
                else
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemThongTinDanToc_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmThongTinDanToc frm = new frmThongTinDanToc();
                if (this.ExistsOpen("frmThongTinDanToc"))
                {
                    frm.Activate();
                }
                else
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuXuLyAnh_Click(object sender, EventArgs e)
        {
            string stApp;
            // Application.StartupPath has no trailing separator, which is why the file name begins
            // with a backslash.
            stApp = System.Windows.Forms.Application.StartupPath + @"\CesImages.exe";
            // The bare catch takes every exception from Process.Start, not only a missing file,
            // and shows the same message for all of them.
            try
            {
                System.Diagnostics.Process.Start(stApp);
                
            }
            catch
            {
                DialogResult result = MessageBox.Show("Không tìm thấy file JalviLia.exe, vui lòng cập nhật bộ phần mềm Mellaza mới!", GlobalDefining.messCaption);
            }
        }
        //--Hồ sơ quét--//
        private void MenuItemRenameFolder_Click(object sender, EventArgs e)
        {
            
        }
        // Quản lý Hồ sơ quét
        private void MenuItemExportHoSoQuet_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmExportThongTinHoSoQuet frm = new frmExportThongTinHoSoQuet();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemReadFileNameHoSoQuet_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmReadFileNameHoSoQuet frm = new frmReadFileNameHoSoQuet();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemQuanLyHoSoQuet_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmThongTinHoSoQuet frm = new frmThongTinHoSoQuet();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemImportHoSoQuet_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmImportThongTinHoSoQuet frm = new frmImportThongTinHoSoQuet();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MenuItemXoaHoSoQuet_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmXoaHoSoQuet frm = new frmXoaHoSoQuet();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void MenuItemDanhSachThucHienNghiaVuTaiChinh_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmLayNghiaVuTaichinhTuExcel frm = new frmLayNghiaVuTaichinhTuExcel();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        
        private void MenuItemTrungCMND_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmKTTrungCMND frm = new frmKTTrungCMND();
                if (this.ExistsOpen("frmKTTrungCMND"))
                {
                    frm.Activate();
                }
                else
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        private void MenuItemHuongDanSuDung_Click(object sender, EventArgs e)
        {
            string stApp;
            // The guide is looked for in the Huongdan subfolder of the startup directory. Any
            // failure to start it is reported as a missing file by the catch below.
            stApp = System.Windows.Forms.Application.StartupPath + @"\Huongdan\huongdan.doc";
            try
            {
                System.Diagnostics.Process.Start(stApp);

            }
            catch
            {
                DialogResult result = MessageBox.Show("Không tìm thấy file hướng dẫn !", GlobalDefining.messCaption);
            }
        }
        private void MenuItemAbout_Click(object sender, EventArgs e)
        {
            frmAbout fr = new frmAbout();
            fr.MdiParent = this;
            fr.Show();
        }

        private void MenuItemGopChu_Click(object sender, EventArgs e)
        {
            if (GlobalDefining.strMaXa != string.Empty)
            {
                frmGopChuCungCMND frm = new frmGopChuCungCMND();
                if (this.ExistsOpen("frmGopChuCungCMND"))
                {
                    frm.Activate();
                }
                else
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
            }

            else
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Reports whether an MDI child with the given Name is currently open. It matches on the
        /// Form.Name property, not the type. A child whose Name was changed, or differs from its
        /// class name, is not found.
        /// </summary>
        public bool ExistsOpen(string Frmname)
        {
            // MdiChildren is a fresh array on each access. With no open children the loop body
            // never runs and the result is false.
            foreach (Form frm in this.MdiChildren)
            {
                // string.Equals with no comparison argument is ordinal and case-sensitive, so
                // "frmsaicmnd" does not match "frmSaiCMND".
                if (frm.Name.Equals(Frmname))
                    return true;
            }

            return false;
        }

        private void MenuItemExit_Click_1(object sender, EventArgs e)
        {
            // Closing the MDI parent first raises closing events on its children. A child that
            // cancels its FormClosing stops this form from closing too.
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only
            // base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. Several items are wired to handlers whose names differ from
        /// their own. MenuItemSaoLuu uses MenuItemBackUp_Click, MenuItemTaiLieuDoDac uses
        /// MenuItemChiTietTaiLieuDoDac_Click, MenuItemHoSoQuet uses MenuItemExportHoSoQuet_Click,
        /// MenuItemSoSanhMellazaVilis uses MenuItemKiemTraViLis_Click, MenuItemMELLAZAToSHP uses
        /// MenuItemDongBoSHP_Click, MenuItemSaiDoiTuongSuDung uses MenuItemSaiDoiTuongSDQL_Click,
        /// and MenuItemTacGia uses MenuItemAbout_Click. Renaming a handler means updating its line
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MenuItemDiaDanh = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemChonDiaDanh = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDiaDanhHanhChinh = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemTinhThanh = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemQuanHuyen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPhuongXa = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemKhuPho = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDanToc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemDTSD = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemMDSD = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemNGSD = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemLoaiBienDong = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemLoaiNha = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemLoaiKetCau = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemTrangThaiRung = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemLoaiQuyetDinh = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLoaiGiayCN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemTaiLieuBanDo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDonViDoVeKiemDinh = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDonViDoVe = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemCoQuanKiemDinh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemlayThongTinTuBanDo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemlayThongTinTuExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemLayThongTinTuLandData = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemLayThongTinTuPhanMemKhac = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuCapNhatThongTinExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemCapNhatTuSoMucKe = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemSapXep = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemTongHopNhieuMay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemSaoLuu = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemExit2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDangKyDatDai = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemThuaDat = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemTaiLieuDoDac = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemThongTinToBanDo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemChuaDangKy = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDangKy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemNopDon = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemChuaNopDon = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemDSCapDoiBienDong = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemBienBanXetDuyetDon = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDSXetDuyetChiTiet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemDSCongKhaiDDKCG = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDanhSachDuDieuKienCapGiay2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDSDuDieuKienCapGiay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemDSCongKhaiCDDDCG = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemChuaDuDieuKienCapGiay2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDSChuaDuDieuKienCapGiay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemDSThuaDaInGiayCN = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemKetQuaCapGCN = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDanhSachThucHienNghiaVuTaiChinh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemThongKeToThua = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemTKKK = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemThongKeDatDai123 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemKiemTra = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemGopChu = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemKiemTraHoTenNamSinh = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSaiDoiTuongSuDung = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemTrungCMND = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSaiCMND = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemThongTinDanToc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemDanhSachThuaChuaNhapDiaChi = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSaiDiaChiDat = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemSaiMDSD = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemCapNhatMucDich = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSaiMaLoaiDat = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemKTSoPhatHanhMaVach = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSoSachToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSoMucKe = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSoMucKeTam = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemCapNhatCoQuanCap = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemNhapSoPhatHanhTheoToBanDo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemNhapSoPhatHanhTheoDiaDanh = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemCapNhatSoPhatHanhTuExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSoVaoSoVaMaVach = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemThongTinChungDiaChinh = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSoDiaChinhTheoThonAp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSoDiaChinh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemSoDiaChinhDienTu2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSoDiaChinhDienTu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemSoGiayChungNhan = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHoSoQuet = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuXuLyAnh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemHoSoQuet = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemRenameFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemReadFileNameHoSoQuet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemImportHoSoQuet = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemQuanLyHoSoQuet = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemXoaHoSoQuet = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuViLis = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemlayThongTinTuViLis = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemlayThongTinTuViLis2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemMELLAZAToSHP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemVilisExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemVILIS20 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDongBoLisSDE = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemSoSanhMellazaVilis = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemKiemTraViLis2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuELis = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemLayThongTinTuELis = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemChuyenELis = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemTacGia = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemHuongDanSuDung = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusAuthor = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusCompany = new System.Windows.Forms.ToolStripStatusLabel();
            this.MenuItemKiemTraSoPhatHanhMaVach = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSaiCCCD = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStrip1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemDiaDanh,
            this.MenuItemDangKyDatDai,
            this.MenuItemTKKK,
            this.MenuItemKiemTra,
            this.MenuItemSoSachToolStripMenuItem,
            this.MenuHoSoQuet,
            this.MenuViLis,
            this.MenuELis,
            this.MenuItemHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(742, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // MenuItemDiaDanh
            // 
            this.MenuItemDiaDanh.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemChonDiaDanh,
            this.MenuItemDiaDanhHanhChinh,
            this.MenuItemDanToc,
            this.toolStripSeparator1,
            this.MenuItemDTSD,
            this.MenuItemMDSD,
            this.MenuItemNGSD,
            this.toolStripSeparator2,
            this.MenuItemLoaiBienDong,
            this.toolStripSeparator17,
            this.MenuItemLoaiNha,
            this.MenuItemLoaiKetCau,
            this.MenuItemTrangThaiRung,
            this.toolStripSeparator19,
            this.MenuItemLoaiQuyetDinh,
            this.MenuLoaiGiayCN,
            this.toolStripSeparator3,
            this.MenuItemTaiLieuBanDo,
            this.MenuItemDonViDoVeKiemDinh,
            this.toolStripSeparator4,
            this.MenuItemlayThongTinTuBanDo,
            this.MenuItemlayThongTinTuExcel,
            this.MenuItemLayThongTinTuLandData,
            this.MenuItemLayThongTinTuPhanMemKhac,
            this.toolStripSeparator18,
            this.MenuCapNhatThongTinExcel,
            this.MenuItemCapNhatTuSoMucKe,
            this.toolStripSeparator5,
            this.MenuItemSapXep,
            this.toolStripSeparator16,
            this.MenuItemTongHopNhieuMay,
            this.toolStripSeparator36,
            this.MenuItemSaoLuu,
            this.MenuItemDelete,
            this.toolStripSeparator7,
            this.MenuItemExit2});
            this.MenuItemDiaDanh.Name = "MenuItemDiaDanh";
            this.MenuItemDiaDanh.Size = new System.Drawing.Size(74, 20);
            this.MenuItemDiaDanh.Text = "Danh mục";
            // 
            // MenuItemChonDiaDanh
            // 
            this.MenuItemChonDiaDanh.Name = "MenuItemChonDiaDanh";
            this.MenuItemChonDiaDanh.Size = new System.Drawing.Size(369, 22);
            this.MenuItemChonDiaDanh.Text = "Địa danh hành chính";
            this.MenuItemChonDiaDanh.Click += new System.EventHandler(this.MenuItemChonDiaDanh_Click);
            // 
            // MenuItemDiaDanhHanhChinh
            // 
            this.MenuItemDiaDanhHanhChinh.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemTinhThanh,
            this.MenuItemQuanHuyen,
            this.MenuItemPhuongXa,
            this.MenuItemKhuPho});
            this.MenuItemDiaDanhHanhChinh.Name = "MenuItemDiaDanhHanhChinh";
            this.MenuItemDiaDanhHanhChinh.Size = new System.Drawing.Size(369, 22);
            this.MenuItemDiaDanhHanhChinh.Text = "Cập nhật địa danh";
            // 
            // MenuItemTinhThanh
            // 
            this.MenuItemTinhThanh.Name = "MenuItemTinhThanh";
            this.MenuItemTinhThanh.Size = new System.Drawing.Size(258, 22);
            this.MenuItemTinhThanh.Text = "Tỉnh, thành phố";
            this.MenuItemTinhThanh.Click += new System.EventHandler(this.MenuItemTinhThanh_Click);
            // 
            // MenuItemQuanHuyen
            // 
            this.MenuItemQuanHuyen.Name = "MenuItemQuanHuyen";
            this.MenuItemQuanHuyen.Size = new System.Drawing.Size(258, 22);
            this.MenuItemQuanHuyen.Text = "Quận (huyện, thành phố, thị xã)";
            this.MenuItemQuanHuyen.Click += new System.EventHandler(this.MenuItemQuanHuyen_Click);
            // 
            // MenuItemPhuongXa
            // 
            this.MenuItemPhuongXa.Name = "MenuItemPhuongXa";
            this.MenuItemPhuongXa.Size = new System.Drawing.Size(258, 22);
            this.MenuItemPhuongXa.Text = "Phường (xã, thị trấn)";
            this.MenuItemPhuongXa.Click += new System.EventHandler(this.MenuItemPhuongXa_Click);
            // 
            // MenuItemKhuPho
            // 
            this.MenuItemKhuPho.Name = "MenuItemKhuPho";
            this.MenuItemKhuPho.Size = new System.Drawing.Size(258, 22);
            this.MenuItemKhuPho.Text = "Khu phố (thôn, ấp, bản, buôn, sóc)";
            this.MenuItemKhuPho.Click += new System.EventHandler(this.MenuItemKhuPho_Click);
            // 
            // MenuItemDanToc
            // 
            this.MenuItemDanToc.Name = "MenuItemDanToc";
            this.MenuItemDanToc.Size = new System.Drawing.Size(369, 22);
            this.MenuItemDanToc.Text = "Danh mục dân tộc";
            this.MenuItemDanToc.Click += new System.EventHandler(this.MenuItemDanToc_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(366, 6);
            // 
            // MenuItemDTSD
            // 
            this.MenuItemDTSD.Name = "MenuItemDTSD";
            this.MenuItemDTSD.Size = new System.Drawing.Size(369, 22);
            this.MenuItemDTSD.Text = "Đối tượng sử dụng, quản lý đất";
            this.MenuItemDTSD.Click += new System.EventHandler(this.MenuItemDTSD_Click);
            // 
            // MenuItemMDSD
            // 
            this.MenuItemMDSD.Name = "MenuItemMDSD";
            this.MenuItemMDSD.Size = new System.Drawing.Size(369, 22);
            this.MenuItemMDSD.Text = "Mục đích sử dụng đất";
            this.MenuItemMDSD.Click += new System.EventHandler(this.MenuItemMDSD_Click);
            // 
            // MenuItemNGSD
            // 
            this.MenuItemNGSD.Name = "MenuItemNGSD";
            this.MenuItemNGSD.Size = new System.Drawing.Size(369, 22);
            this.MenuItemNGSD.Text = "Nguồn gốc sử dụng đất";
            this.MenuItemNGSD.Click += new System.EventHandler(this.MenuItemNGSD_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(366, 6);
            // 
            // MenuItemLoaiBienDong
            // 
            this.MenuItemLoaiBienDong.Name = "MenuItemLoaiBienDong";
            this.MenuItemLoaiBienDong.Size = new System.Drawing.Size(369, 22);
            this.MenuItemLoaiBienDong.Text = "Loại biến động";
            this.MenuItemLoaiBienDong.Click += new System.EventHandler(this.MenuItemLoaiBienDong_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(366, 6);
            // 
            // MenuItemLoaiNha
            // 
            this.MenuItemLoaiNha.Name = "MenuItemLoaiNha";
            this.MenuItemLoaiNha.Size = new System.Drawing.Size(369, 22);
            this.MenuItemLoaiNha.Text = "Loại nhà";
            this.MenuItemLoaiNha.Click += new System.EventHandler(this.MenuItemLoaiNha_Click);
            // 
            // MenuItemLoaiKetCau
            // 
            this.MenuItemLoaiKetCau.Name = "MenuItemLoaiKetCau";
            this.MenuItemLoaiKetCau.Size = new System.Drawing.Size(369, 22);
            this.MenuItemLoaiKetCau.Text = "Loại kết cấu nhà, công trình";
            this.MenuItemLoaiKetCau.Click += new System.EventHandler(this.MenuItemLoaiKetCau_Click);
            // 
            // MenuItemTrangThaiRung
            // 
            this.MenuItemTrangThaiRung.Name = "MenuItemTrangThaiRung";
            this.MenuItemTrangThaiRung.Size = new System.Drawing.Size(369, 22);
            this.MenuItemTrangThaiRung.Text = "Trạng thái rừng";
            this.MenuItemTrangThaiRung.Click += new System.EventHandler(this.MenuItemTrangThaiRung_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(366, 6);
            // 
            // MenuItemLoaiQuyetDinh
            // 
            this.MenuItemLoaiQuyetDinh.Name = "MenuItemLoaiQuyetDinh";
            this.MenuItemLoaiQuyetDinh.Size = new System.Drawing.Size(369, 22);
            this.MenuItemLoaiQuyetDinh.Text = "Loại Quyết định";
            this.MenuItemLoaiQuyetDinh.Click += new System.EventHandler(this.MenuItemLoaiQuyetDinh_Click);
            // 
            // MenuLoaiGiayCN
            // 
            this.MenuLoaiGiayCN.Name = "MenuLoaiGiayCN";
            this.MenuLoaiGiayCN.Size = new System.Drawing.Size(369, 22);
            this.MenuLoaiGiayCN.Text = "Loại Giấy chứng nhận";
            this.MenuLoaiGiayCN.Click += new System.EventHandler(this.MenuLoaiGiayCN_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(366, 6);
            // 
            // MenuItemTaiLieuBanDo
            // 
            this.MenuItemTaiLieuBanDo.Name = "MenuItemTaiLieuBanDo";
            this.MenuItemTaiLieuBanDo.Size = new System.Drawing.Size(369, 22);
            this.MenuItemTaiLieuBanDo.Text = "Loại tài liệu bản đồ";
            this.MenuItemTaiLieuBanDo.Click += new System.EventHandler(this.MenuItemTaiLieuBanDo_Click);
            // 
            // MenuItemDonViDoVeKiemDinh
            // 
            this.MenuItemDonViDoVeKiemDinh.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemDonViDoVe,
            this.MenuItemCoQuanKiemDinh});
            this.MenuItemDonViDoVeKiemDinh.Name = "MenuItemDonViDoVeKiemDinh";
            this.MenuItemDonViDoVeKiemDinh.Size = new System.Drawing.Size(369, 22);
            this.MenuItemDonViDoVeKiemDinh.Text = "Đơn vị đo vẽ và kiểm định";
            // 
            // MenuItemDonViDoVe
            // 
            this.MenuItemDonViDoVe.Name = "MenuItemDonViDoVe";
            this.MenuItemDonViDoVe.Size = new System.Drawing.Size(175, 22);
            this.MenuItemDonViDoVe.Text = "Đơn vị đo vẽ";
            this.MenuItemDonViDoVe.Click += new System.EventHandler(this.MenuItemDonViDoVe_Click);
            // 
            // MenuItemCoQuanKiemDinh
            // 
            this.MenuItemCoQuanKiemDinh.Name = "MenuItemCoQuanKiemDinh";
            this.MenuItemCoQuanKiemDinh.Size = new System.Drawing.Size(175, 22);
            this.MenuItemCoQuanKiemDinh.Text = "Cơ quan kiểm định";
            this.MenuItemCoQuanKiemDinh.Click += new System.EventHandler(this.MenuItemCoQuanKiemDinh_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(366, 6);
            // 
            // MenuItemlayThongTinTuBanDo
            // 
            this.MenuItemlayThongTinTuBanDo.Name = "MenuItemlayThongTinTuBanDo";
            this.MenuItemlayThongTinTuBanDo.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.MenuItemlayThongTinTuBanDo.Size = new System.Drawing.Size(369, 22);
            this.MenuItemlayThongTinTuBanDo.Text = "Lấy thông tin từ bản đồ";
            this.MenuItemlayThongTinTuBanDo.Click += new System.EventHandler(this.MenuItemlayThongTinTuBanDo_Click);
            // 
            // MenuItemlayThongTinTuExcel
            // 
            this.MenuItemlayThongTinTuExcel.Name = "MenuItemlayThongTinTuExcel";
            this.MenuItemlayThongTinTuExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.MenuItemlayThongTinTuExcel.Size = new System.Drawing.Size(369, 22);
            this.MenuItemlayThongTinTuExcel.Text = "Lấy thông tin từ Excel";
            this.MenuItemlayThongTinTuExcel.Click += new System.EventHandler(this.MenuItemlayThongTinTuExcel_Click);
            // 
            // MenuItemLayThongTinTuLandData
            // 
            this.MenuItemLayThongTinTuLandData.Name = "MenuItemLayThongTinTuLandData";
            this.MenuItemLayThongTinTuLandData.Size = new System.Drawing.Size(369, 22);
            this.MenuItemLayThongTinTuLandData.Text = "Lấy thông tin từ LandData";
            this.MenuItemLayThongTinTuLandData.Click += new System.EventHandler(this.MenuItemLayThongTinTuLandData_Click);
            // 
            // MenuItemLayThongTinTuPhanMemKhac
            // 
            this.MenuItemLayThongTinTuPhanMemKhac.Name = "MenuItemLayThongTinTuPhanMemKhac";
            this.MenuItemLayThongTinTuPhanMemKhac.Size = new System.Drawing.Size(369, 22);
            this.MenuItemLayThongTinTuPhanMemKhac.Text = "Lấy thông tin từ phần mềm Tiền Giang";
            this.MenuItemLayThongTinTuPhanMemKhac.Click += new System.EventHandler(this.MenuItemLayThongTinTuPhanMemKhac_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(366, 6);
            // 
            // MenuCapNhatThongTinExcel
            // 
            this.MenuCapNhatThongTinExcel.Name = "MenuCapNhatThongTinExcel";
            this.MenuCapNhatThongTinExcel.Size = new System.Drawing.Size(369, 22);
            this.MenuCapNhatThongTinExcel.Text = "Cập nhật thông tin từ Excel";
            this.MenuCapNhatThongTinExcel.Click += new System.EventHandler(this.MenuCapNhatThongTinExcel_Click);
            // 
            // MenuItemCapNhatTuSoMucKe
            // 
            this.MenuItemCapNhatTuSoMucKe.Name = "MenuItemCapNhatTuSoMucKe";
            this.MenuItemCapNhatTuSoMucKe.Size = new System.Drawing.Size(369, 22);
            this.MenuItemCapNhatTuSoMucKe.Text = "Cập nhật thông tin từ Sổ mục kê";
            this.MenuItemCapNhatTuSoMucKe.Click += new System.EventHandler(this.MenuItemCapNhatTuSoMucKe_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(366, 6);
            // 
            // MenuItemSapXep
            // 
            this.MenuItemSapXep.Name = "MenuItemSapXep";
            this.MenuItemSapXep.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.MenuItemSapXep.Size = new System.Drawing.Size(369, 22);
            this.MenuItemSapXep.Text = "Sắp xếp chủ sử dụng theo thứ tự A . . . Z";
            this.MenuItemSapXep.Click += new System.EventHandler(this.MenuItemSapXep_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(366, 6);
            // 
            // MenuItemTongHopNhieuMay
            // 
            this.MenuItemTongHopNhieuMay.Name = "MenuItemTongHopNhieuMay";
            this.MenuItemTongHopNhieuMay.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.MenuItemTongHopNhieuMay.Size = new System.Drawing.Size(369, 22);
            this.MenuItemTongHopNhieuMay.Text = "Tổng hợp thông tin từ nhiều máy tính cùng đăng ký";
            this.MenuItemTongHopNhieuMay.Click += new System.EventHandler(this.MenuItemTongHopNhieuMay_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new System.Drawing.Size(366, 6);
            // 
            // MenuItemSaoLuu
            // 
            this.MenuItemSaoLuu.Name = "MenuItemSaoLuu";
            this.MenuItemSaoLuu.Size = new System.Drawing.Size(369, 22);
            this.MenuItemSaoLuu.Text = "Sao lưu dữ liệu";
            this.MenuItemSaoLuu.Click += new System.EventHandler(this.MenuItemBackUp_Click);
            // 
            // MenuItemDelete
            // 
            this.MenuItemDelete.Name = "MenuItemDelete";
            this.MenuItemDelete.Size = new System.Drawing.Size(369, 22);
            this.MenuItemDelete.Text = "Xóa dữ liệu";
            this.MenuItemDelete.Click += new System.EventHandler(this.MenuItemDelete_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(366, 6);
            // 
            // MenuItemExit2
            // 
            this.MenuItemExit2.Name = "MenuItemExit2";
            this.MenuItemExit2.Size = new System.Drawing.Size(369, 22);
            this.MenuItemExit2.Text = "Thoát";
            this.MenuItemExit2.Click += new System.EventHandler(this.MenuItemExit_Click_1);
            // 
            // MenuItemDangKyDatDai
            // 
            this.MenuItemDangKyDatDai.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemThuaDat,
            this.MenuItemTaiLieuDoDac,
            this.MenuItemThongTinToBanDo,
            this.toolStripSeparator6,
            this.MenuItemChuaDangKy,
            this.MenuItemDangKy,
            this.toolStripSeparator8,
            this.MenuItemNopDon,
            this.MenuItemChuaNopDon,
            this.toolStripSeparator9,
            this.MenuItemDSCapDoiBienDong,
            this.MenuItemBienBanXetDuyetDon,
            this.MenuItemDSXetDuyetChiTiet,
            this.toolStripSeparator10,
            this.MenuItemDSCongKhaiDDKCG,
            this.MenuItemDanhSachDuDieuKienCapGiay2,
            this.MenuItemDSDuDieuKienCapGiay,
            this.toolStripSeparator12,
            this.MenuItemDSCongKhaiCDDDCG,
            this.MenuItemChuaDuDieuKienCapGiay2,
            this.MenuItemDSChuaDuDieuKienCapGiay,
            this.toolStripSeparator27,
            this.MenuItemDSThuaDaInGiayCN,
            this.MenuItemKetQuaCapGCN,
            this.MenuItemDanhSachThucHienNghiaVuTaiChinh,
            this.toolStripSeparator29,
            this.MenuItemThongKeToThua});
            this.MenuItemDangKyDatDai.Name = "MenuItemDangKyDatDai";
            this.MenuItemDangKyDatDai.Size = new System.Drawing.Size(101, 20);
            this.MenuItemDangKyDatDai.Text = "Đăng ký đất đai";
            // 
            // MenuItemThuaDat
            // 
            this.MenuItemThuaDat.Name = "MenuItemThuaDat";
            this.MenuItemThuaDat.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.MenuItemThuaDat.Size = new System.Drawing.Size(416, 22);
            this.MenuItemThuaDat.Text = "Thông tin tờ bản đồ và thửa đất";
            this.MenuItemThuaDat.Click += new System.EventHandler(this.MenuItemThuaDat_Click);
            // 
            // MenuItemTaiLieuDoDac
            // 
            this.MenuItemTaiLieuDoDac.Name = "MenuItemTaiLieuDoDac";
            this.MenuItemTaiLieuDoDac.Size = new System.Drawing.Size(416, 22);
            this.MenuItemTaiLieuDoDac.Text = "Chi tiết tài liệu đo đạc";
            this.MenuItemTaiLieuDoDac.Click += new System.EventHandler(this.MenuItemChiTietTaiLieuDoDac_Click);
            // 
            // MenuItemThongTinToBanDo
            // 
            this.MenuItemThongTinToBanDo.Name = "MenuItemThongTinToBanDo";
            this.MenuItemThongTinToBanDo.Size = new System.Drawing.Size(416, 22);
            this.MenuItemThongTinToBanDo.Text = "Thông tin tổng hợp tờ bản đồ";
            this.MenuItemThongTinToBanDo.Click += new System.EventHandler(this.MenuItemThongTinToBanDo_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(413, 6);
            // 
            // MenuItemChuaDangKy
            // 
            this.MenuItemChuaDangKy.Name = "MenuItemChuaDangKy";
            this.MenuItemChuaDangKy.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.MenuItemChuaDangKy.Size = new System.Drawing.Size(416, 22);
            this.MenuItemChuaDangKy.Text = "Thông tin chủ sử dụng chưa đăng ký";
            this.MenuItemChuaDangKy.Click += new System.EventHandler(this.MenuItemChuaDangKy_Click);
            // 
            // MenuItemDangKy
            // 
            this.MenuItemDangKy.Name = "MenuItemDangKy";
            this.MenuItemDangKy.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.MenuItemDangKy.Size = new System.Drawing.Size(416, 22);
            this.MenuItemDangKy.Text = "Thông tin chủ sử dụng đã đăng ký";
            this.MenuItemDangKy.Click += new System.EventHandler(this.MenuItemDangKy_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(413, 6);
            // 
            // MenuItemNopDon
            // 
            this.MenuItemNopDon.Name = "MenuItemNopDon";
            this.MenuItemNopDon.Size = new System.Drawing.Size(416, 22);
            this.MenuItemNopDon.Text = "Danh sách nộp đơn đăng ký";
            this.MenuItemNopDon.Click += new System.EventHandler(this.MenuItemNopDon_Click);
            // 
            // MenuItemChuaNopDon
            // 
            this.MenuItemChuaNopDon.Name = "MenuItemChuaNopDon";
            this.MenuItemChuaNopDon.Size = new System.Drawing.Size(416, 22);
            this.MenuItemChuaNopDon.Text = "Danh sách chưa nộp đơn đăng ký";
            this.MenuItemChuaNopDon.Click += new System.EventHandler(this.MenuItemChuaNopDon_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(413, 6);
            // 
            // MenuItemDSCapDoiBienDong
            // 
            this.MenuItemDSCapDoiBienDong.Name = "MenuItemDSCapDoiBienDong";
            this.MenuItemDSCapDoiBienDong.Size = new System.Drawing.Size(416, 22);
            this.MenuItemDSCapDoiBienDong.Text = "Danh sách đề nghị cấp đổi, cấp lại, biến động quyền sử dụng đất";
            this.MenuItemDSCapDoiBienDong.Click += new System.EventHandler(this.MenuItemDSCapDoiBienDong_Click);
            // 
            // MenuItemBienBanXetDuyetDon
            // 
            this.MenuItemBienBanXetDuyetDon.Name = "MenuItemBienBanXetDuyetDon";
            this.MenuItemBienBanXetDuyetDon.Size = new System.Drawing.Size(416, 22);
            this.MenuItemBienBanXetDuyetDon.Text = "Xét duyệt đơn đăng ký và công khai danh sách theo đợt";
            this.MenuItemBienBanXetDuyetDon.Click += new System.EventHandler(this.MenuItemBienBanXetDuyetDon_Click);
            // 
            // MenuItemDSXetDuyetChiTiet
            // 
            this.MenuItemDSXetDuyetChiTiet.Name = "MenuItemDSXetDuyetChiTiet";
            this.MenuItemDSXetDuyetChiTiet.Size = new System.Drawing.Size(416, 22);
            this.MenuItemDSXetDuyetChiTiet.Text = "Danh sách xét duyệt chi tiết của hội đồng tư vấn đất đai";
            this.MenuItemDSXetDuyetChiTiet.Click += new System.EventHandler(this.MenuItemDSXetDuyetChiTiet_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(413, 6);
            // 
            // MenuItemDSCongKhaiDDKCG
            // 
            this.MenuItemDSCongKhaiDDKCG.Name = "MenuItemDSCongKhaiDDKCG";
            this.MenuItemDSCongKhaiDDKCG.Size = new System.Drawing.Size(416, 22);
            this.MenuItemDSCongKhaiDDKCG.Text = "Danh sách công khai đủ điều kiện  cấp giấy";
            this.MenuItemDSCongKhaiDDKCG.Click += new System.EventHandler(this.MenuItemDSCongKhaiDDKCG_Click);
            // 
            // MenuItemDanhSachDuDieuKienCapGiay2
            // 
            this.MenuItemDanhSachDuDieuKienCapGiay2.Name = "MenuItemDanhSachDuDieuKienCapGiay2";
            this.MenuItemDanhSachDuDieuKienCapGiay2.Size = new System.Drawing.Size(416, 22);
            this.MenuItemDanhSachDuDieuKienCapGiay2.Text = "Danh sách đủ điều kiện cấp giấy theo địa danh đất";
            this.MenuItemDanhSachDuDieuKienCapGiay2.Click += new System.EventHandler(this.MenuItemDanhSachDuDieuKienCapGiay2_Click);
            // 
            // MenuItemDSDuDieuKienCapGiay
            // 
            this.MenuItemDSDuDieuKienCapGiay.Name = "MenuItemDSDuDieuKienCapGiay";
            this.MenuItemDSDuDieuKienCapGiay.Size = new System.Drawing.Size(416, 22);
            this.MenuItemDSDuDieuKienCapGiay.Text = "Danh sách đủ điều kiện cấp giấy theo địa danh chủ sử dụng";
            this.MenuItemDSDuDieuKienCapGiay.Click += new System.EventHandler(this.MenuItemDanhSachDuDieuKienCapGiay_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(413, 6);
            // 
            // MenuItemDSCongKhaiCDDDCG
            // 
            this.MenuItemDSCongKhaiCDDDCG.Name = "MenuItemDSCongKhaiCDDDCG";
            this.MenuItemDSCongKhaiCDDDCG.Size = new System.Drawing.Size(416, 22);
            this.MenuItemDSCongKhaiCDDDCG.Text = "Danh sách công khai chưa đủ điều kiện cấp giấy";
            this.MenuItemDSCongKhaiCDDDCG.Click += new System.EventHandler(this.MenuItemDSCongKhaiCDDDCG_Click);
            // 
            // MenuItemChuaDuDieuKienCapGiay2
            // 
            this.MenuItemChuaDuDieuKienCapGiay2.Name = "MenuItemChuaDuDieuKienCapGiay2";
            this.MenuItemChuaDuDieuKienCapGiay2.Size = new System.Drawing.Size(416, 22);
            this.MenuItemChuaDuDieuKienCapGiay2.Text = "Danh sách chưa đủ điều kiện cấp giấy theo địa danh đất";
            this.MenuItemChuaDuDieuKienCapGiay2.Click += new System.EventHandler(this.MenuItemChuaDuDieuKienCapGiay_Click);
            // 
            // MenuItemDSChuaDuDieuKienCapGiay
            // 
            this.MenuItemDSChuaDuDieuKienCapGiay.Name = "MenuItemDSChuaDuDieuKienCapGiay";
            this.MenuItemDSChuaDuDieuKienCapGiay.Size = new System.Drawing.Size(416, 22);
            this.MenuItemDSChuaDuDieuKienCapGiay.Text = "Dnh sách chưa đủ điều kiện cấp giấy theo địa danh chủ sử dụng";
            this.MenuItemDSChuaDuDieuKienCapGiay.Click += new System.EventHandler(this.MenuItemDSChuaDuDieuKienCapGiay_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(413, 6);
            // 
            // MenuItemDSThuaDaInGiayCN
            // 
            this.MenuItemDSThuaDaInGiayCN.Name = "MenuItemDSThuaDaInGiayCN";
            this.MenuItemDSThuaDaInGiayCN.Size = new System.Drawing.Size(416, 22);
            this.MenuItemDSThuaDaInGiayCN.Text = "Danh sách các thửa đất đã in Giấy chứng nhận";
            this.MenuItemDSThuaDaInGiayCN.Click += new System.EventHandler(this.MenuItemDSThuaDaInGiayCN_Click);
            // 
            // MenuItemKetQuaCapGCN
            // 
            this.MenuItemKetQuaCapGCN.Name = "MenuItemKetQuaCapGCN";
            this.MenuItemKetQuaCapGCN.Size = new System.Drawing.Size(416, 22);
            this.MenuItemKetQuaCapGCN.Text = "Kết quả cấp giấy chứng nhận";
            this.MenuItemKetQuaCapGCN.Click += new System.EventHandler(this.MenuItemKetQuaCapGCN_Click);
            // 
            // MenuItemDanhSachThucHienNghiaVuTaiChinh
            // 
            this.MenuItemDanhSachThucHienNghiaVuTaiChinh.Name = "MenuItemDanhSachThucHienNghiaVuTaiChinh";
            this.MenuItemDanhSachThucHienNghiaVuTaiChinh.Size = new System.Drawing.Size(416, 22);
            this.MenuItemDanhSachThucHienNghiaVuTaiChinh.Text = "Danh sách thực hiện nghĩa vụ tài chính";
            this.MenuItemDanhSachThucHienNghiaVuTaiChinh.Click += new System.EventHandler(this.MenuItemDanhSachThucHienNghiaVuTaiChinh_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(413, 6);
            // 
            // MenuItemThongKeToThua
            // 
            this.MenuItemThongKeToThua.Name = "MenuItemThongKeToThua";
            this.MenuItemThongKeToThua.Size = new System.Drawing.Size(416, 22);
            this.MenuItemThongKeToThua.Text = "Thống kê tờ thửa (biểu 13A và phụ lục 07, 12, 15, 16)";
            this.MenuItemThongKeToThua.Click += new System.EventHandler(this.MenuItemThongKeToThua_Click);
            // 
            // MenuItemTKKK
            // 
            this.MenuItemTKKK.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemThongKeDatDai123});
            this.MenuItemTKKK.Name = "MenuItemTKKK";
            this.MenuItemTKKK.Size = new System.Drawing.Size(136, 20);
            this.MenuItemTKKK.Text = "Thống kê, kiểm kê đất";
            // 
            // MenuItemThongKeDatDai123
            // 
            this.MenuItemThongKeDatDai123.Name = "MenuItemThongKeDatDai123";
            this.MenuItemThongKeDatDai123.Size = new System.Drawing.Size(369, 22);
            this.MenuItemThongKeDatDai123.Text = "Thống kê, kiểm kê diện tích đất đai (01, 02, 03, 04 TKĐĐ)";
            this.MenuItemThongKeDatDai123.Click += new System.EventHandler(this.MenuItemThongKeDatDai_Click);
            // 
            // MenuItemKiemTra
            // 
            this.MenuItemKiemTra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemGopChu,
            this.MenuItemKiemTraHoTenNamSinh,
            this.MenuItemSaiDoiTuongSuDung,
            this.toolStripSeparator25,
            this.MenuItemTrungCMND,
            this.MenuItemSaiCMND,
            this.MenuItemSaiCCCD,
            this.toolStripSeparator26,
            this.MenuItemThongTinDanToc,
            this.toolStripSeparator28,
            this.MenuItemDanhSachThuaChuaNhapDiaChi,
            this.MenuItemSaiDiaChiDat,
            this.toolStripSeparator30,
            this.MenuItemSaiMDSD,
            this.MenuItemCapNhatMucDich,
            this.MenuItemSaiMaLoaiDat,
            this.toolStripSeparator33,
            this.MenuItemKTSoPhatHanhMaVach});
            this.MenuItemKiemTra.Name = "MenuItemKiemTra";
            this.MenuItemKiemTra.Size = new System.Drawing.Size(115, 20);
            this.MenuItemKiemTra.Text = "Kiểm tra thông tin";
            // 
            // MenuItemGopChu
            // 
            this.MenuItemGopChu.Name = "MenuItemGopChu";
            this.MenuItemGopChu.Size = new System.Drawing.Size(552, 22);
            this.MenuItemGopChu.Text = "Gộp chủ sử dụng cùng tên và cùng các thông tin khác";
            this.MenuItemGopChu.Click += new System.EventHandler(this.MenuItemGopChu_Click);
            // 
            // MenuItemKiemTraHoTenNamSinh
            // 
            this.MenuItemKiemTraHoTenNamSinh.Name = "MenuItemKiemTraHoTenNamSinh";
            this.MenuItemKiemTraHoTenNamSinh.Size = new System.Drawing.Size(552, 22);
            this.MenuItemKiemTraHoTenNamSinh.Text = "Danh sách chủ sử dụng cần kiểm tra lại họ tên và năm sinh";
            this.MenuItemKiemTraHoTenNamSinh.Click += new System.EventHandler(this.MenuItemKiemTraHoTenNamSinh_Click);
            // 
            // MenuItemSaiDoiTuongSuDung
            // 
            this.MenuItemSaiDoiTuongSuDung.Name = "MenuItemSaiDoiTuongSuDung";
            this.MenuItemSaiDoiTuongSuDung.Size = new System.Drawing.Size(552, 22);
            this.MenuItemSaiDoiTuongSuDung.Text = "Thông tin các chủ cần kiểm tra lại đối tượng sử dụng, quản lý đất";
            this.MenuItemSaiDoiTuongSuDung.Click += new System.EventHandler(this.MenuItemSaiDoiTuongSDQL_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(549, 6);
            // 
            // MenuItemTrungCMND
            // 
            this.MenuItemTrungCMND.Name = "MenuItemTrungCMND";
            this.MenuItemTrungCMND.Size = new System.Drawing.Size(552, 22);
            this.MenuItemTrungCMND.Text = "Danh sách chủ sử dụng trùng số định danh cá nhân";
            this.MenuItemTrungCMND.Click += new System.EventHandler(this.MenuItemTrungCMND_Click);
            // 
            // MenuItemSaiCMND
            // 
            this.MenuItemSaiCMND.Name = "MenuItemSaiCMND";
            this.MenuItemSaiCMND.Size = new System.Drawing.Size(552, 22);
            this.MenuItemSaiCMND.Text = "Danh sách các chủ sử dụng cần kiểm tra lại CMND";
            this.MenuItemSaiCMND.Click += new System.EventHandler(this.MenuItemSaiCMND_Click);
            // 
            // MenuItemThongTinDanToc
            // 
            this.MenuItemThongTinDanToc.Name = "MenuItemThongTinDanToc";
            this.MenuItemThongTinDanToc.Size = new System.Drawing.Size(552, 22);
            this.MenuItemThongTinDanToc.Text = "Thông tin dân tộc của chủ sử dụng";
            this.MenuItemThongTinDanToc.Click += new System.EventHandler(this.MenuItemThongTinDanToc_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(549, 6);
            // 
            // MenuItemDanhSachThuaChuaNhapDiaChi
            // 
            this.MenuItemDanhSachThuaChuaNhapDiaChi.Name = "MenuItemDanhSachThuaChuaNhapDiaChi";
            this.MenuItemDanhSachThuaChuaNhapDiaChi.Size = new System.Drawing.Size(552, 22);
            this.MenuItemDanhSachThuaChuaNhapDiaChi.Text = "Thông tin các thửa đất chưa nhập địa chỉ đất";
            this.MenuItemDanhSachThuaChuaNhapDiaChi.Click += new System.EventHandler(this.MenuItemDanhSachThuaChuaNhapDiaChi_Click);
            // 
            // MenuItemSaiDiaChiDat
            // 
            this.MenuItemSaiDiaChiDat.Name = "MenuItemSaiDiaChiDat";
            this.MenuItemSaiDiaChiDat.Size = new System.Drawing.Size(552, 22);
            this.MenuItemSaiDiaChiDat.Text = "Thông tin các thửa đất nhập sai (chính tả) địa chỉ đất";
            this.MenuItemSaiDiaChiDat.Click += new System.EventHandler(this.MenuItemSaiDiaChiDat_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(549, 6);
            // 
            // MenuItemSaiMDSD
            // 
            this.MenuItemSaiMDSD.Name = "MenuItemSaiMDSD";
            this.MenuItemSaiMDSD.Size = new System.Drawing.Size(552, 22);
            this.MenuItemSaiMDSD.Text = "Thông tin các thửa đất sai mục đích sử dụng";
            this.MenuItemSaiMDSD.Click += new System.EventHandler(this.MenuItemSaiMDSD_Click);
            // 
            // MenuItemCapNhatMucDich
            // 
            this.MenuItemCapNhatMucDich.Name = "MenuItemCapNhatMucDich";
            this.MenuItemCapNhatMucDich.Size = new System.Drawing.Size(552, 22);
            this.MenuItemCapNhatMucDich.Text = "Cập nhật mục đích sử dụng đất chi tiết ";
            this.MenuItemCapNhatMucDich.Click += new System.EventHandler(this.MenuItemCapNhatMucDich_Click);
            // 
            // MenuItemSaiMaLoaiDat
            // 
            this.MenuItemSaiMaLoaiDat.Name = "MenuItemSaiMaLoaiDat";
            this.MenuItemSaiMaLoaiDat.Size = new System.Drawing.Size(552, 22);
            this.MenuItemSaiMaLoaiDat.Text = "Thông tin các thửa đất diện tích không phù hợp với mục đích sử dụng";
            this.MenuItemSaiMaLoaiDat.Click += new System.EventHandler(this.MenuItemSaiMaLoaiDat_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(549, 6);
            // 
            // MenuItemKTSoPhatHanhMaVach
            // 
            this.MenuItemKTSoPhatHanhMaVach.Name = "MenuItemKTSoPhatHanhMaVach";
            this.MenuItemKTSoPhatHanhMaVach.Size = new System.Drawing.Size(552, 22);
            this.MenuItemKTSoPhatHanhMaVach.Text = "Danh sách các thửa đất cần kiểm tra lại số phát hành, mã vạch, số vào sổ và ngày cấp GCN";
            this.MenuItemKTSoPhatHanhMaVach.Click += new System.EventHandler(this.MenuItemKTSoPhatHanhMaVach_Click);
            // 
            // MenuItemSoSachToolStripMenuItem
            // 
            this.MenuItemSoSachToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemSoMucKe,
            this.MenuItemSoMucKeTam,
            this.toolStripSeparator11,
            this.MenuItemCapNhatCoQuanCap,
            this.MenuItemNhapSoPhatHanhTheoToBanDo,
            this.MenuItemNhapSoPhatHanhTheoDiaDanh,
            this.MenuItemCapNhatSoPhatHanhTuExcel,
            this.MenuItemSoVaoSoVaMaVach,
            this.toolStripSeparator15,
            this.MenuItemThongTinChungDiaChinh,
            this.MenuSoDiaChinhTheoThonAp,
            this.MenuItemSoDiaChinh,
            this.toolStripSeparator22,
            this.MenuItemSoDiaChinhDienTu2,
            this.MenuItemSoDiaChinhDienTu,
            this.toolStripSeparator35,
            this.MenuItemSoGiayChungNhan});
            this.MenuItemSoSachToolStripMenuItem.Name = "MenuItemSoSachToolStripMenuItem";
            this.MenuItemSoSachToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.MenuItemSoSachToolStripMenuItem.Text = "Sổ sách";
            // 
            // MenuItemSoMucKe
            // 
            this.MenuItemSoMucKe.Name = "MenuItemSoMucKe";
            this.MenuItemSoMucKe.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.MenuItemSoMucKe.Size = new System.Drawing.Size(464, 22);
            this.MenuItemSoMucKe.Text = "Sổ mục kê";
            this.MenuItemSoMucKe.Click += new System.EventHandler(this.MenuItemSoMucKe_Click);
            // 
            // MenuItemSoMucKeTam
            // 
            this.MenuItemSoMucKeTam.Name = "MenuItemSoMucKeTam";
            this.MenuItemSoMucKeTam.Size = new System.Drawing.Size(464, 22);
            this.MenuItemSoMucKeTam.Text = "Sổ mục kê tạm";
            this.MenuItemSoMucKeTam.Click += new System.EventHandler(this.MenuItemSoMucKeTam_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(461, 6);
            // 
            // MenuItemCapNhatCoQuanCap
            // 
            this.MenuItemCapNhatCoQuanCap.Name = "MenuItemCapNhatCoQuanCap";
            this.MenuItemCapNhatCoQuanCap.Size = new System.Drawing.Size(464, 22);
            this.MenuItemCapNhatCoQuanCap.Text = "Cập nhật cơ quan cấp Giấy chứng nhận theo số phát hành";
            this.MenuItemCapNhatCoQuanCap.Click += new System.EventHandler(this.MenuItemCapNhatCoQuanCap_Click);
            // 
            // MenuItemNhapSoPhatHanhTheoToBanDo
            // 
            this.MenuItemNhapSoPhatHanhTheoToBanDo.Name = "MenuItemNhapSoPhatHanhTheoToBanDo";
            this.MenuItemNhapSoPhatHanhTheoToBanDo.Size = new System.Drawing.Size(464, 22);
            this.MenuItemNhapSoPhatHanhTheoToBanDo.Text = "Cập nhập số phát hành và mã vạch Giấy chứng nhận theo tờ bản đồ";
            this.MenuItemNhapSoPhatHanhTheoToBanDo.Click += new System.EventHandler(this.MenuItemNhapSoPhatHanhTheoToBanDo_Click);
            // 
            // MenuItemNhapSoPhatHanhTheoDiaDanh
            // 
            this.MenuItemNhapSoPhatHanhTheoDiaDanh.Name = "MenuItemNhapSoPhatHanhTheoDiaDanh";
            this.MenuItemNhapSoPhatHanhTheoDiaDanh.Size = new System.Drawing.Size(464, 22);
            this.MenuItemNhapSoPhatHanhTheoDiaDanh.Text = "Cập nhật số phát hành và mã vạch Giấy chứng nhận theo địa danh";
            this.MenuItemNhapSoPhatHanhTheoDiaDanh.Click += new System.EventHandler(this.MenuItemNhapSoPhatHanhTheoDiaDanh_Click);
            // 
            // MenuItemCapNhatSoPhatHanhTuExcel
            // 
            this.MenuItemCapNhatSoPhatHanhTuExcel.Name = "MenuItemCapNhatSoPhatHanhTuExcel";
            this.MenuItemCapNhatSoPhatHanhTuExcel.Size = new System.Drawing.Size(464, 22);
            this.MenuItemCapNhatSoPhatHanhTuExcel.Text = "Cập nhật số phát hành, số vào sổ, mã vạch, ngày vào sổ địa chính từ Excel";
            this.MenuItemCapNhatSoPhatHanhTuExcel.Click += new System.EventHandler(this.MenuItemCapNhatSoPhatHanhTuExcel_Click);
            // 
            // MenuItemSoVaoSoVaMaVach
            // 
            this.MenuItemSoVaoSoVaMaVach.Name = "MenuItemSoVaoSoVaMaVach";
            this.MenuItemSoVaoSoVaMaVach.Size = new System.Drawing.Size(464, 22);
            this.MenuItemSoVaoSoVaMaVach.Text = "Cập nhật số vào sổ từ mã vạch và ngược lại";
            this.MenuItemSoVaoSoVaMaVach.Click += new System.EventHandler(this.MenuItemSoVaoSoVaMaVach_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(461, 6);
            // 
            // MenuItemThongTinChungDiaChinh
            // 
            this.MenuItemThongTinChungDiaChinh.Name = "MenuItemThongTinChungDiaChinh";
            this.MenuItemThongTinChungDiaChinh.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.MenuItemThongTinChungDiaChinh.Size = new System.Drawing.Size(464, 22);
            this.MenuItemThongTinChungDiaChinh.Text = "Tạo thông tin chung sổ địa chính (TT09)";
            this.MenuItemThongTinChungDiaChinh.Click += new System.EventHandler(this.MenuItemThongTinChungDiaChinh_Click);
            // 
            // MenuSoDiaChinhTheoThonAp
            // 
            this.MenuSoDiaChinhTheoThonAp.Name = "MenuSoDiaChinhTheoThonAp";
            this.MenuSoDiaChinhTheoThonAp.Size = new System.Drawing.Size(464, 22);
            this.MenuSoDiaChinhTheoThonAp.Text = "Sổ địa chính theo thứ tự  thôn (ấp, khu phố) (TT09)";
            this.MenuSoDiaChinhTheoThonAp.Click += new System.EventHandler(this.MenuItemSoDiaChinhTheoThonAp_Click);
            // 
            // MenuItemSoDiaChinh
            // 
            this.MenuItemSoDiaChinh.Name = "MenuItemSoDiaChinh";
            this.MenuItemSoDiaChinh.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.MenuItemSoDiaChinh.Size = new System.Drawing.Size(464, 22);
            this.MenuItemSoDiaChinh.Text = "Sổ địa chính theo toàn xã (phường, thị trấn) (TT09)";
            this.MenuItemSoDiaChinh.Click += new System.EventHandler(this.MenuItemSoDiaChinh_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(461, 6);
            // 
            // MenuItemSoDiaChinhDienTu2
            // 
            this.MenuItemSoDiaChinhDienTu2.Name = "MenuItemSoDiaChinhDienTu2";
            this.MenuItemSoDiaChinhDienTu2.Size = new System.Drawing.Size(464, 22);
            this.MenuItemSoDiaChinhDienTu2.Text = "Sổ địa chính điện tử thửa đất theo lựa chọn";
            this.MenuItemSoDiaChinhDienTu2.Click += new System.EventHandler(this.MenuItemSoDiaChinhDienTu2_Click);
            // 
            // MenuItemSoDiaChinhDienTu
            // 
            this.MenuItemSoDiaChinhDienTu.Name = "MenuItemSoDiaChinhDienTu";
            this.MenuItemSoDiaChinhDienTu.Size = new System.Drawing.Size(464, 22);
            this.MenuItemSoDiaChinhDienTu.Text = "Sổ địa chính điện tử ";
            this.MenuItemSoDiaChinhDienTu.Click += new System.EventHandler(this.MenuItemSoDiaChinhDienTu_Click);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new System.Drawing.Size(461, 6);
            // 
            // MenuItemSoGiayChungNhan
            // 
            this.MenuItemSoGiayChungNhan.Name = "MenuItemSoGiayChungNhan";
            this.MenuItemSoGiayChungNhan.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.MenuItemSoGiayChungNhan.Size = new System.Drawing.Size(464, 22);
            this.MenuItemSoGiayChungNhan.Text = "Sổ Giấy chứng nhận Quyền sử dụng đất và tài sản gắn liền với đất";
            this.MenuItemSoGiayChungNhan.Click += new System.EventHandler(this.MenuItemSoGiayChungNhan_Click);
            // 
            // MenuHoSoQuet
            // 
            this.MenuHoSoQuet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuXuLyAnh,
            this.toolStripSeparator21,
            this.MenuItemHoSoQuet,
            this.MenuItemRenameFolder,
            this.MenuItemReadFileNameHoSoQuet,
            this.toolStripSeparator38,
            this.MenuItemImportHoSoQuet,
            this.MenuItemQuanLyHoSoQuet,
            this.MenuItemXoaHoSoQuet});
            this.MenuHoSoQuet.Name = "MenuHoSoQuet";
            this.MenuHoSoQuet.Size = new System.Drawing.Size(77, 20);
            this.MenuHoSoQuet.Text = "Hồ sơ quét";
            // 
            // MenuXuLyAnh
            // 
            this.MenuXuLyAnh.Name = "MenuXuLyAnh";
            this.MenuXuLyAnh.Size = new System.Drawing.Size(346, 22);
            this.MenuXuLyAnh.Text = "Xử lý ảnh JalviLia";
            this.MenuXuLyAnh.Click += new System.EventHandler(this.MenuXuLyAnh_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(343, 6);
            // 
            // MenuItemHoSoQuet
            // 
            this.MenuItemHoSoQuet.Name = "MenuItemHoSoQuet";
            this.MenuItemHoSoQuet.Size = new System.Drawing.Size(346, 22);
            this.MenuItemHoSoQuet.Text = "Đặt tên file Hồ sơ quét theo quy định";
            this.MenuItemHoSoQuet.Click += new System.EventHandler(this.MenuItemExportHoSoQuet_Click);
            // 
            // MenuItemRenameFolder
            // 
            this.MenuItemRenameFolder.Name = "MenuItemRenameFolder";
            this.MenuItemRenameFolder.Size = new System.Drawing.Size(346, 22);
            this.MenuItemRenameFolder.Text = "Đổi tên thư mục con lưu file Hồ sơ quét";
            this.MenuItemRenameFolder.Visible = false;
            this.MenuItemRenameFolder.Click += new System.EventHandler(this.MenuItemRenameFolder_Click);
            // 
            // MenuItemReadFileNameHoSoQuet
            // 
            this.MenuItemReadFileNameHoSoQuet.Name = "MenuItemReadFileNameHoSoQuet";
            this.MenuItemReadFileNameHoSoQuet.Size = new System.Drawing.Size(346, 22);
            this.MenuItemReadFileNameHoSoQuet.Text = "Danh sách các file có trong thư mục lưu Hồ sơ quét";
            this.MenuItemReadFileNameHoSoQuet.Click += new System.EventHandler(this.MenuItemReadFileNameHoSoQuet_Click);
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            this.toolStripSeparator38.Size = new System.Drawing.Size(343, 6);
            // 
            // MenuItemImportHoSoQuet
            // 
            this.MenuItemImportHoSoQuet.Name = "MenuItemImportHoSoQuet";
            this.MenuItemImportHoSoQuet.Size = new System.Drawing.Size(346, 22);
            this.MenuItemImportHoSoQuet.Text = "Cập nhật tên file Hồ sơ quét từ Excel vào MELLAZA";
            this.MenuItemImportHoSoQuet.Click += new System.EventHandler(this.MenuItemImportHoSoQuet_Click);
            // 
            // MenuItemQuanLyHoSoQuet
            // 
            this.MenuItemQuanLyHoSoQuet.Name = "MenuItemQuanLyHoSoQuet";
            this.MenuItemQuanLyHoSoQuet.Size = new System.Drawing.Size(346, 22);
            this.MenuItemQuanLyHoSoQuet.Text = "Quản lý thông tin Hồ sơ quét";
            this.MenuItemQuanLyHoSoQuet.Click += new System.EventHandler(this.MenuItemQuanLyHoSoQuet_Click);
            // 
            // MenuItemXoaHoSoQuet
            // 
            this.MenuItemXoaHoSoQuet.Name = "MenuItemXoaHoSoQuet";
            this.MenuItemXoaHoSoQuet.Size = new System.Drawing.Size(346, 22);
            this.MenuItemXoaHoSoQuet.Text = "Xóa thông tin hồ sơ quét";
            this.MenuItemXoaHoSoQuet.Click += new System.EventHandler(this.MenuItemXoaHoSoQuet_Click);
            // 
            // MenuViLis
            // 
            this.MenuViLis.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemlayThongTinTuViLis,
            this.MenuItemlayThongTinTuViLis2,
            this.toolStripSeparator20,
            this.MenuItemMELLAZAToSHP,
            this.toolStripSeparator24,
            this.MenuItemVilisExcel,
            this.MenuItemVILIS20,
            this.MenuItemDongBoLisSDE,
            this.toolStripSeparator32,
            this.MenuItemSoSanhMellazaVilis,
            this.MenuItemKiemTraViLis2});
            this.MenuViLis.Name = "MenuViLis";
            this.MenuViLis.Size = new System.Drawing.Size(58, 20);
            this.MenuViLis.Text = "ViLis2.0";
            // 
            // MenuItemlayThongTinTuViLis
            // 
            this.MenuItemlayThongTinTuViLis.Name = "MenuItemlayThongTinTuViLis";
            this.MenuItemlayThongTinTuViLis.Size = new System.Drawing.Size(485, 22);
            this.MenuItemlayThongTinTuViLis.Text = "Lấy thông tin từ ViLis2.0 vào MELLAZA";
            this.MenuItemlayThongTinTuViLis.Click += new System.EventHandler(this.MenuItemlayThongTinTuViLis_Click);
            // 
            // MenuItemlayThongTinTuViLis2
            // 
            this.MenuItemlayThongTinTuViLis2.Name = "MenuItemlayThongTinTuViLis2";
            this.MenuItemlayThongTinTuViLis2.Size = new System.Drawing.Size(485, 22);
            this.MenuItemlayThongTinTuViLis2.Text = "Lấy thông tin của tất cả các đơn vị hành chính từ ViLIS2.0 vào MELLAZA";
            this.MenuItemlayThongTinTuViLis2.Click += new System.EventHandler(this.MenuItemlayThongTinTuViLis2_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(482, 6);
            // 
            // MenuItemMELLAZAToSHP
            // 
            this.MenuItemMELLAZAToSHP.Name = "MenuItemMELLAZAToSHP";
            this.MenuItemMELLAZAToSHP.Size = new System.Drawing.Size(485, 22);
            this.MenuItemMELLAZAToSHP.Text = "Đồng bộ dữ liệu giữa MELLAZA và Shap file";
            this.MenuItemMELLAZAToSHP.Click += new System.EventHandler(this.MenuItemDongBoSHP_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(482, 6);
            // 
            // MenuItemVilisExcel
            // 
            this.MenuItemVilisExcel.Name = "MenuItemVilisExcel";
            this.MenuItemVilisExcel.Size = new System.Drawing.Size(485, 22);
            this.MenuItemVilisExcel.Text = "Chuyển dữ liệu từ MELLAZA sang Excel ViLiS2.0 ";
            this.MenuItemVilisExcel.Click += new System.EventHandler(this.MenuItemVilisExcel_Click);
            // 
            // MenuItemVILIS20
            // 
            this.MenuItemVILIS20.Name = "MenuItemVILIS20";
            this.MenuItemVILIS20.Size = new System.Drawing.Size(485, 22);
            this.MenuItemVILIS20.Text = "Chuyển dữ liệu từ MELLAZA sang phần mềm ViLiS2.0";
            this.MenuItemVILIS20.Click += new System.EventHandler(this.MenuItemVILIS20_Click);
            // 
            // MenuItemDongBoLisSDE
            // 
            this.MenuItemDongBoLisSDE.Name = "MenuItemDongBoLisSDE";
            this.MenuItemDongBoLisSDE.Size = new System.Drawing.Size(485, 22);
            this.MenuItemDongBoLisSDE.Text = "Đồng bộ dữ liệu giữa không gian và thuộc tính của ViLiS2.0";
            this.MenuItemDongBoLisSDE.Click += new System.EventHandler(this.MenuItemDongBoLisSDE_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(482, 6);
            // 
            // MenuItemSoSanhMellazaVilis
            // 
            this.MenuItemSoSanhMellazaVilis.Name = "MenuItemSoSanhMellazaVilis";
            this.MenuItemSoSanhMellazaVilis.Size = new System.Drawing.Size(485, 22);
            this.MenuItemSoSanhMellazaVilis.Text = "So sánh dữ liệu thuộc tính giữa MELLAZA và ViLiS2.0";
            this.MenuItemSoSanhMellazaVilis.Click += new System.EventHandler(this.MenuItemKiemTraViLis_Click);
            // 
            // MenuItemKiemTraViLis2
            // 
            this.MenuItemKiemTraViLis2.Name = "MenuItemKiemTraViLis2";
            this.MenuItemKiemTraViLis2.Size = new System.Drawing.Size(485, 22);
            this.MenuItemKiemTraViLis2.Text = "So sánh dữ liệu tờ bản đồ, thửa đất giữa không gian và thuộc tính của ViLiS2.0";
            this.MenuItemKiemTraViLis2.Click += new System.EventHandler(this.MenuItemKiemTraViLis2_Click);
            // 
            // MenuELis
            // 
            this.MenuELis.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemLayThongTinTuELis,
            this.MenuItemChuyenELis});
            this.MenuELis.Name = "MenuELis";
            this.MenuELis.Size = new System.Drawing.Size(40, 20);
            this.MenuELis.Text = "eLIS";
            // 
            // MenuItemLayThongTinTuELis
            // 
            this.MenuItemLayThongTinTuELis.Name = "MenuItemLayThongTinTuELis";
            this.MenuItemLayThongTinTuELis.Size = new System.Drawing.Size(272, 22);
            this.MenuItemLayThongTinTuELis.Text = "Lấy thông tin từ eLIS vào MELLAZA";
            this.MenuItemLayThongTinTuELis.Click += new System.EventHandler(this.MenuItemLayThongTinTuELis_Click);
            // 
            // MenuItemChuyenELis
            // 
            this.MenuItemChuyenELis.Name = "MenuItemChuyenELis";
            this.MenuItemChuyenELis.Size = new System.Drawing.Size(272, 22);
            this.MenuItemChuyenELis.Text = "Chuyển dữ liệu từ MELLAZA sang eLIS";
            this.MenuItemChuyenELis.Click += new System.EventHandler(this.MenuItemChuyenELis_Click);
            // 
            // MenuItemHelp
            // 
            this.MenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemTacGia,
            this.MenuItemHuongDanSuDung});
            this.MenuItemHelp.Name = "MenuItemHelp";
            this.MenuItemHelp.Size = new System.Drawing.Size(79, 20);
            this.MenuItemHelp.Text = "Hướng dẫn";
            // 
            // MenuItemTacGia
            // 
            this.MenuItemTacGia.Name = "MenuItemTacGia";
            this.MenuItemTacGia.Size = new System.Drawing.Size(180, 22);
            this.MenuItemTacGia.Text = "Về phần mêm";
            this.MenuItemTacGia.Click += new System.EventHandler(this.MenuItemAbout_Click);
            // 
            // MenuItemHuongDanSuDung
            // 
            this.MenuItemHuongDanSuDung.Name = "MenuItemHuongDanSuDung";
            this.MenuItemHuongDanSuDung.Size = new System.Drawing.Size(180, 22);
            this.MenuItemHuongDanSuDung.Text = "Hướng dẫn sử dụng";
            this.MenuItemHuongDanSuDung.Click += new System.EventHandler(this.MenuItemHuongDanSuDung_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusAuthor,
            this.toolStripStatusLabel1,
            this.toolStripStatusCompany});
            this.statusStrip.Location = new System.Drawing.Point(0, 528);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(742, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "statusStrip";
            // 
            // toolStripStatusAuthor
            // 
            this.toolStripStatusAuthor.Name = "toolStripStatusAuthor";
            this.toolStripStatusAuthor.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(64, 17);
            this.toolStripStatusLabel1.Text = "                   ";
            // 
            // toolStripStatusCompany
            // 
            this.toolStripStatusCompany.Name = "toolStripStatusCompany";
            this.toolStripStatusCompany.Size = new System.Drawing.Size(247, 17);
            this.toolStripStatusCompany.Text = "Đơn vị phát triển mẫu";
            // 
            // MenuItemKiemTraSoPhatHanhMaVach
            // 
            this.MenuItemKiemTraSoPhatHanhMaVach.Name = "MenuItemKiemTraSoPhatHanhMaVach";
            this.MenuItemKiemTraSoPhatHanhMaVach.Size = new System.Drawing.Size(534, 22);
            this.MenuItemKiemTraSoPhatHanhMaVach.Text = "Danh sách thửa đất cần kiểm tra lại số phát hành, mã vạch,, số vào sổ và ngày cấp GCN";
            // 
            // MenuItemSaiCCCD
            // 
            this.MenuItemSaiCCCD.Name = "MenuItemSaiCCCD";
            this.MenuItemSaiCCCD.Size = new System.Drawing.Size(552, 22);
            this.MenuItemSaiCCCD.Text = "Danh sách các chủ sử dụng cần kiểm tra lại CCCD";
            this.MenuItemSaiCCCD.Click += new System.EventHandler(this.MenuItemSaiCCCD_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(549, 6);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LIS.Properties.Resources.mellaza;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(742, 550);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmMain";
            this.Text = "MELLAZA";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Fields created in InitializeComponent. They are null until that call has run.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDiaDanh;
        private System.Windows.Forms.ToolStripMenuItem MenuItemChonDiaDanh;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDiaDanhHanhChinh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDTSD;
        private System.Windows.Forms.ToolStripMenuItem MenuItemMDSD;
        private System.Windows.Forms.ToolStripMenuItem MenuItemNGSD;
        private System.Windows.Forms.ToolStripMenuItem MenuItemTrangThaiRung;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuItemlayThongTinTuBanDo;
        private System.Windows.Forms.ToolStripMenuItem MenuItemlayThongTinTuExcel;
        /// <summary>
        /// This item is public, unlike the other menu items, so code outside FrmMain can reach it
        /// through a FrmMain reference.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem MenuItemSapXep;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem MenuItemTongHopNhieuMay;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSaoLuu;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem MenuItemExit2;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDangKyDatDai;
        private System.Windows.Forms.ToolStripMenuItem MenuItemChuaDangKy;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDangKy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem MenuItemThuaDat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem MenuItemNopDon;
        private System.Windows.Forms.ToolStripMenuItem MenuItemChuaNopDon;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDanhSachThucHienNghiaVuTaiChinh;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSoSachToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItemThongTinChungDiaChinh;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSoMucKe;
        /// <summary>
        /// The name starts with "Menu" rather than "MenuItem", but its click handler is
        /// MenuItemSoDiaChinhTheoThonAp_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuSoDiaChinhTheoThonAp;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSoDiaChinh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem MenuItemNhapSoPhatHanhTheoToBanDo;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSoGiayChungNhan;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem MenuItemTacGia;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHuongDanSuDung;
        private System.Windows.Forms.ToolStripMenuItem MenuItemThongKeToThua;
        private System.Windows.Forms.ToolStripMenuItem MenuItemQuanHuyen;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPhuongXa;
        private System.Windows.Forms.ToolStripMenuItem MenuItemKhuPho;
        private System.Windows.Forms.ToolStripMenuItem MenuItemNhapSoPhatHanhTheoDiaDanh;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusCompany;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusAuthor;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem MenuCapNhatThongTinExcel;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDanhSachDuDieuKienCapGiay2;
        private System.Windows.Forms.ToolStripMenuItem MenuItemChuaDuDieuKienCapGiay2;
        /// <summary>
        /// The name starts with "Menu" rather than "MenuItem"; its click handler is
        /// MenuLoaiGiayCN_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuLoaiGiayCN;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDSCongKhaiDDKCG;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDSCongKhaiCDDDCG;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem MenuItemLoaiNha;
        private System.Windows.Forms.ToolStripMenuItem MenuItemLoaiKetCau;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDonViDoVeKiemDinh;
        private System.Windows.Forms.ToolStripMenuItem MenuItemTaiLieuBanDo;
        private System.Windows.Forms.ToolStripMenuItem MenuItemLoaiQuyetDinh;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDonViDoVe;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCoQuanKiemDinh;
        private System.Windows.Forms.ToolStripMenuItem MenuHoSoQuet;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHoSoQuet;
        private System.Windows.Forms.ToolStripMenuItem MenuItemImportHoSoQuet;
        private System.Windows.Forms.ToolStripMenuItem MenuItemTinhThanh;
        private System.Windows.Forms.ToolStripMenuItem MenuItemQuanLyHoSoQuet;
        private System.Windows.Forms.ToolStripMenuItem MenuItemXoaHoSoQuet;
        private System.Windows.Forms.ToolStripMenuItem MenuItemReadFileNameHoSoQuet;
        private System.Windows.Forms.ToolStripMenuItem MenuItemRenameFolder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCapNhatSoPhatHanhTuExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem MenuViLis;
        private System.Windows.Forms.ToolStripMenuItem MenuItemVilisExcel;
        private System.Windows.Forms.ToolStripMenuItem MenuItemVILIS20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem MenuItemBienBanXetDuyetDon;
        private System.Windows.Forms.ToolStripMenuItem MenuItemKetQuaCapGCN;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDSCapDoiBienDong;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSoSanhMellazaVilis;
        private System.Windows.Forms.ToolStripMenuItem MenuItemKiemTraViLis2;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDSThuaDaInGiayCN;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem MenuItemKiemTra;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSaiDoiTuongSuDung;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSaiCMND;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSaiMDSD;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSaiMaLoaiDat;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCapNhatMucDich;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDanhSachThuaChuaNhapDiaChi;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSaiDiaChiDat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSoVaoSoVaMaVach;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem MenuELis;
        private System.Windows.Forms.ToolStripMenuItem MenuItemChuyenELis;
        private System.Windows.Forms.ToolStripMenuItem MenuItemlayThongTinTuViLis;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem MenuItemLayThongTinTuELis;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDongBoLisSDE;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSoDiaChinhDienTu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripMenuItem MenuItemKTSoPhatHanhMaVach;
        private System.Windows.Forms.ToolStripMenuItem MenuItemKiemTraSoPhatHanhMaVach;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDSDuDieuKienCapGiay;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDSChuaDuDieuKienCapGiay;
        private System.Windows.Forms.ToolStripMenuItem MenuItemKiemTraHoTenNamSinh;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDSXetDuyetChiTiet;
        private System.Windows.Forms.ToolStripMenuItem MenuItemGopChu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripMenuItem MenuItemTrungCMND;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSoDiaChinhDienTu2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator35;
        private System.Windows.Forms.ToolStripMenuItem MenuItemThongTinToBanDo;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCapNhatCoQuanCap;
        private System.Windows.Forms.ToolStripMenuItem MenuItemMELLAZAToSHP;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator32;
        private System.Windows.Forms.ToolStripMenuItem MenuItemLoaiBienDong;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator36;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCapNhatTuSoMucKe;
        private System.Windows.Forms.ToolStripMenuItem MenuItemlayThongTinTuViLis2;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDanToc;
        private System.Windows.Forms.ToolStripMenuItem MenuItemThongTinDanToc;
        private System.Windows.Forms.ToolStripMenuItem MenuItemLayThongTinTuPhanMemKhac;
        private System.Windows.Forms.ToolStripMenuItem MenuXuLyAnh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator38;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSoMucKeTam;
        private System.Windows.Forms.ToolStripMenuItem MenuItemTKKK;
        private System.Windows.Forms.ToolStripMenuItem MenuItemThongKeDatDai123;
        private System.Windows.Forms.ToolStripMenuItem MenuItemLayThongTinTuLandData;
        private System.Windows.Forms.ToolStripMenuItem MenuItemTaiLieuDoDac;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSaiCCCD;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
    }
}
