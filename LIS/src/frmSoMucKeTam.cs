namespace LIS
{
    /// <summary>
    /// Sổ mục kê tạm: the screen of frmSoMucKe for the temporary book, written to
    /// &lt;MaXa&gt;\&lt;MaXa&gt;SoMucKeTam.xls so that it never overwrites the official one.
    /// </summary>
    public class frmSoMucKeTam : frmSoMucKe
    {
        public frmSoMucKeTam()
        {
            blnSoChinhThuc = false;
            this.Name = "frmSoMucKeTam";
            this.Text = "Sổ mục kê tạm";
        }
    }
}
