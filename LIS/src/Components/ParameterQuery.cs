using System.Data;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;

namespace LIS.Components
{
    /// <summary>
    /// Runs a query whose values travel as parameters (one '?' a value, in order) against the
    /// program's database, and titles the grid that shows it, as the check and update screens do.
    /// </summary>
    public static class ParameterQuery
    {
        public static DataSet Fill(string sql, params object[] values)
        {
            OleDbDataAdapter oDataAdapter = new OleDbDataAdapter(Command(sql, values));
            DataSet oDataSet = new DataSet();
            oDataAdapter.Fill(oDataSet);
            return oDataSet;
        }

        public static int Execute(string sql, params object[] values)
        {
            OleDbCommand oCommand = Command(sql, values);
            oCommand.Connection.Open();
            try
            {
                return oCommand.ExecuteNonQuery();
            }
            finally
            {
                oCommand.Connection.Close();
                oCommand.Connection.Dispose();
            }
        }

        /// <summary>
        /// Each column is given as "Name|Header|Width"; a width of 0 hides the column. The name is
        /// matched ignoring case, as the database spells it. Mono binds a grid again when its form
        /// shows, making its columns anew, so they are titled again each time the grid binds.
        /// </summary>
        public static void SetColumns(DataGridView dgv, params string[] columns)
        {
            if (!(dgv.Tag is string[]))
            {
                dgv.DataBindingComplete += delegate { TitleColumns(dgv, (string[])dgv.Tag); };
            }
            dgv.Tag = columns;
            TitleColumns(dgv, columns);
        }

        private static void TitleColumns(DataGridView dgv, string[] columns)
        {
            foreach (string column in columns)
            {
                string[] part = column.Split('|');
                DataGridViewColumn col = dgv.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => string.Equals(c.Name, part[0], System.StringComparison.OrdinalIgnoreCase));
                if (col == null)
                {
                    continue;
                }
                col.HeaderText = part[1];
                col.Visible = part[2] != "0";
                if (col.Visible)
                {
                    col.Width = int.Parse(part[2]);
                }
            }
        }

        private static OleDbCommand Command(string sql, object[] values)
        {
            OleDbCommand oCommand = new OleDbCommand(sql, new OleDbConnection(GlobalDefining.sConn));
            for (int i = 0; i < values.Length; i++)
            {
                oCommand.Parameters.AddWithValue("@p" + i, values[i] ?? System.DBNull.Value);
            }
            return oCommand;
        }
    }
}
