using System.Data;

namespace LIS
{
    /// <summary>
    /// DataSet of the registration screens. It starts empty: FrmDangKy adds the table "DangKy"
    /// when the form loads (LoadLookups) and DefineReportColumns gives it the report columns.
    /// </summary>
    public class DsDangKy : DataSet
    {
        public DsDangKy()
        {
            DataSetName = "DsDangKy";
        }
    }
}
