/*
 * Wraps OLE DB access: ProcessData reads query results into a DataSet kept in its public fields,
 * writes a changed DataSet back through generated commands, and runs single non-query statements,
 * while emunType only carries two enums. Each read call rebuilds oConnect, oCommand, oDataAdapter
 * and oDataSet, so callers read oDataSet after the call and finish with CloseDB. Failures are
 * caught inside: some are shown in a message box captioned GlobalDefining.messCaption, some are
 * dropped silently, and DoSQL reports OleDbException failures through its return value.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using ADODB;
using ADOX;

namespace LIS.Components
{
    /// <summary>
    /// Holds no state; it only groups the nested enums, which callers name as emunType.BtnShape and
    /// emunType.XPStyle.
    /// </summary>
    public class emunType
    {
        public emunType ()
        {

        }
        public enum BtnShape { Rectangle, Ellipse };
        public enum XPStyle { Default, Blue, OliveGreen, Silver };
    }
}
namespace LIS.Components
{
    /// <summary>
    /// Every read method replaces the four public fields, so a DataSet taken earlier stays with
    /// whoever kept a reference to it.
    /// </summary>
    public class ProcessData
    {
        public OleDbConnection oConnect;
        public OleDbCommand oCommand;
        public OleDbDataAdapter oDataAdapter;
        public DataSet oDataSet;
        public ProcessData()
        {
        }
        public void OpenConnect ()
        {
            try 
            {
                // ConnectDB reassigns oConnect, so Open acts on the connection ConnectDB created,
                // which then stays open until CloseDB.
                oConnect = new OleDbConnection(GlobalDefining.sConn); ConnectDB("");
                oConnect.Open();
            }
            catch (OleDbException e)
            {
                MessageBox.Show(String.Format("Database Error: {0}", e.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception Err)
            {
                MessageBox.Show(String.Format("Error: {0}", Err.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Fill opens and closes a closed connection itself, so oConnect is left closed. Any
        /// exception is dropped without a message, leaving the fields as set up to the failing
        /// step.
        /// </summary>
        public void ConnectDB(string strSQL)
        {
            try
            {
                oConnect = new OleDbConnection(GlobalDefining.sConn);
                oCommand = new OleDbCommand(strSQL, oConnect);
                // CommandTimeout is in seconds, so 5000 allows about 83 minutes; ConnectDB2 keeps
                // the provider default.
                oCommand.CommandTimeout = 5000;
                oDataAdapter = new OleDbDataAdapter(oCommand);
                oDataSet = new System.Data.DataSet();
                oDataAdapter.Fill(oDataSet);
            }
            catch (OleDbException)
            {
            }
            catch (Exception )
            {
            }
        }
        /// <summary>
        /// Same steps as ConnectDB against the given connection string, but failures are shown in a
        /// message box.
        /// </summary>
        public void ConnectDB2(string sConn, string strSQL)
        {
            try
            {
                oConnect = new OleDbConnection(sConn);
                oCommand = new OleDbCommand(strSQL, oConnect);
                oDataAdapter = new OleDbDataAdapter(oCommand);
                oDataSet = new System.Data.DataSet();
                oDataAdapter.Fill(oDataSet);
            }
            catch (OleDbException e)
            {
                MessageBox.Show(String.Format("Database Error: {0}", e.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception Err)
            {
                MessageBox.Show(String.Format("Error: {0}", Err.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Needs a prior read call; a still-null field raises an exception that is shown, and the
        /// disposals after it are skipped.
        /// </summary>
        public void CloseDB()
        {
            try 
            {
                oDataSet.Dispose();
                oDataAdapter.Dispose();
                oConnect.Close();
                oConnect.Dispose();
            }
            catch (Exception Err)
            {
                MessageBox.Show(String.Format("Error: {0}", Err.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Does nothing when sDS has no changes. The command builder derives DELETE, INSERT and
        /// UPDATE from the SELECT * schema, which needs a primary key or unique column for update
        /// and delete; rows come from the DataTable named sTable.
        /// </summary>
        public void UpdateDB(DataSet sDS, string sTable)
        {
            try
            {
                if (sDS.HasChanges())
                {
                    string sSQL = ("SELECT * FROM " + sTable);
                    OleDbDataAdapter oDA = new OleDbDataAdapter(sSQL, GlobalDefining.sConn);
                    OleDbCommandBuilder oCMD = new OleDbCommandBuilder(oDA);

                    oDA.DeleteCommand = oCMD.GetDeleteCommand();
                    oDA.InsertCommand = oCMD.GetInsertCommand();
                    oDA.UpdateCommand = oCMD.GetUpdateCommand();
                    oDA.Update(sDS, sTable);
                }
            }
            catch (Exception Err)
            {
                MessageBox.Show(String.Format("Error: {0}", Err.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Here sSql gives the query the commands are built from, and sMapping names the DataTable
        /// in sDS whose rows are sent.
        /// </summary>
        public void UpdateDB(DataSet sDS, string sMapping, string sSql)
        {
            try
            {
                if (sDS.HasChanges())
                {
                    OleDbDataAdapter oDA = new OleDbDataAdapter(sSql, GlobalDefining.sConn);
                    OleDbCommandBuilder oCMD = new OleDbCommandBuilder(oDA);

                    oDA.DeleteCommand = oCMD.GetDeleteCommand();
                    oDA.InsertCommand = oCMD.GetInsertCommand();
                    oDA.UpdateCommand = oCMD.GetUpdateCommand();
                    oDA.Update(sDS, sMapping);
                }
            }
            catch (Exception Err)
            {
                MessageBox.Show(String.Format("Error: {0}", Err.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Open runs before the try, so its failure throws to the caller; only OleDbException turns
        /// into false, and other exceptions pass up after finally closes the connection.
        /// </summary>
        public bool DoSQL(string sql)
        {
            OleDbConnection myDB;
            OleDbCommand cmdDB;
            bool success = true;

            myDB = new OleDbConnection(GlobalDefining.sConn);
            myDB.Open();
            try
            {
                cmdDB = new OleDbCommand(sql, myDB);
                cmdDB.ExecuteNonQuery();
                myDB.Close();
                myDB.Dispose();
            }
            catch (OleDbException) { success = false; }
            finally
            {
                myDB.Close();
                myDB.Dispose();                
            }
            return success;
        }
        /// <summary>
        /// OleDbException is dropped silently, so the caller cannot tell whether the statement ran.
        /// </summary>
        public void DoSQL2(string sConn, string sql)
        {
            try
            {
                OleDbConnection myDB;
                OleDbCommand cmdDB;

                myDB = new OleDbConnection(sConn);
                myDB.Open();
                cmdDB = new OleDbCommand(sql, myDB);
                cmdDB.ExecuteNonQuery();
                myDB.Close();
                myDB.Dispose();
            }
            catch (OleDbException)
            {
            }
        }
    }
}
