namespace LIS
{
    /// <summary>
    /// Sổ địa chính theo thứ tự thôn (ấp, khu phố) (TT09): the screen of frmSoDiaChinh with the
    /// land users' pages on one worksheet per hamlet, written to
    /// &lt;MaXa&gt;\&lt;MaXa&gt;SoDiaChinhThonAp.xls.
    /// </summary>
    public class frmSoDiaChinhTheoThonAp : frmSoDiaChinh
    {
        public frmSoDiaChinhTheoThonAp()
        {
            blnTheoThonAp = true;
            this.Name = "frmSoDiaChinhTheoThonAp";
            this.Text = "Sổ địa chính theo thứ tự thôn (ấp, khu phố)";
        }
    }
}
