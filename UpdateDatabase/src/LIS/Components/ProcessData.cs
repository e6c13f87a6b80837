/*
 * Wraps OLE DB access to the database named by GlobalDefining.sConn, or by a connection string
 * passed in. Queries fill the public oDataSet, edits made in a DataSet are written back through
 * generated commands, and single statements run without returning rows. The public fields are
 * shared state, so a caller runs ConnectDB or ConnectDB2, reads oDataSet, then calls CloseDB. Each
 * query call replaces the previous connection, command, adapter and data set. Most methods show
 * failures in a message box rather than throw them, so the caller gets no exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
namespace LIS.Components
{
	public class ProcessData
	{
		public OleDbConnection oConnect;
		public OleDbCommand oCommand;
		public OleDbDataAdapter oDataAdapter;
		public DataSet oDataSet;
		/// <summary>
		/// The open connection stays in oConnect until CloseDB closes it or a query method replaces
		/// the field.
		/// </summary>
		public void OpenConnect()
		{
			try
			{
				oConnect = new OleDbConnection(GlobalDefining.sConn);
				oConnect.Open();
			}
			catch (OleDbException dbEx)
			{
				MessageBox.Show(string.Format("Database Error: {0}", dbEx.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Format("Error: {0}", ex.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// Fill opens and closes the connection itself. Errors are shown as a message, and after a failure
		/// oDataSet may be empty or hold no tables.
		/// </summary>
		public void ConnectDB(string strSQL)
		{
			try
			{
				oConnect = new OleDbConnection(GlobalDefining.sConn);
				// The adapter runs strSQL as its SelectCommand. Fill creates one table per result
				// set, and the first is named "Table".
				oCommand = new OleDbCommand(strSQL, oConnect);
				oDataAdapter = new OleDbDataAdapter(oCommand);
				oDataSet = new DataSet();
				oDataAdapter.Fill(oDataSet);
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Format("Error: {0}", ex.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// Works like ConnectDB but uses the given connection string, and it reports OLE DB errors
		/// under their own message text.
		/// </summary>
		public void ConnectDB2(string sConn, string strSQL)
		{
			try
			{
				oConnect = new OleDbConnection(sConn);
				oCommand = new OleDbCommand(strSQL, oConnect);
				oDataAdapter = new OleDbDataAdapter(oCommand);
				oDataSet = new DataSet();
				oDataAdapter.Fill(oDataSet);
			}
			catch (OleDbException dbEx)
			{
				MessageBox.Show(string.Format("Database Error: {0}", dbEx.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Format("Error: {0}", ex.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// Releases the data set, then the adapter, then the connection. If no query has run yet,
		/// the fields are null, and the resulting exception is shown as a message.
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
			catch (Exception ex)
			{
				MessageBox.Show(string.Format("Error: {0}", ex.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		public void UpdateDB(DataSet sDS, string sTable)
		{
			try
			{
				// With no pending changes the method returns without opening the database.
				if (sDS.HasChanges())
				{
					string strSQL = "SELECT * FROM " + sTable;
					// The command builder derives DELETE, INSERT and UPDATE statements from this
					// SELECT's schema. The update and delete commands need a primary key or unique
					// column; without one the Get calls throw and the error is shown.
					OleDbDataAdapter DataAdapter = new OleDbDataAdapter(strSQL, GlobalDefining.sConn);
					OleDbCommandBuilder CommandBuilder = new OleDbCommandBuilder(DataAdapter);
					DataAdapter.DeleteCommand = CommandBuilder.GetDeleteCommand();
					DataAdapter.InsertCommand = CommandBuilder.GetInsertCommand();
					DataAdapter.UpdateCommand = CommandBuilder.GetUpdateCommand();
					// Only rows in the DataSet table named sTable are written. By default Update
					// accepts the changes on the rows it saves, so they no longer count as
					// pending.
					DataAdapter.Update(sDS, sTable);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Format("Error: {0}", ex.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// Like the table form, except that sSql is the SELECT the commands are built from and
		/// sMapping names the DataSet table to write. The two names may therefore differ.
		/// </summary>
		public void UpdateDB(DataSet sDS, string sMapping, string sSql)
		{
			try
			{
				if (sDS.HasChanges())
				{
					OleDbDataAdapter DataAdapter = new OleDbDataAdapter(sSql, GlobalDefining.sConn);
					OleDbCommandBuilder CommandBuilder = new OleDbCommandBuilder(DataAdapter);
					DataAdapter.DeleteCommand = CommandBuilder.GetDeleteCommand();
					DataAdapter.InsertCommand = CommandBuilder.GetInsertCommand();
					DataAdapter.UpdateCommand = CommandBuilder.GetUpdateCommand();
					DataAdapter.Update(sDS, sMapping);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Format("Error: {0}", ex.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		public bool DoSQL(string sql)
		{
			bool returnval = true;
			// Open sits outside the try, so a failure to connect reaches the caller instead of
			// turning into false.
			OleDbConnection conn = new OleDbConnection(GlobalDefining.sConn);
			conn.Open();
			try
			{
				OleDbCommand cmd = new OleDbCommand(sql, conn);
				cmd.ExecuteNonQuery();
				conn.Close();
				conn.Dispose();
			}
			catch (OleDbException)
			{
				conn.Close();
				conn.Dispose();
				returnval = false;
			}
			finally
			{
				conn.Close();
				conn.Dispose();
			}
			return returnval;
		}

		/// <summary>
		/// Uses the given connection string. OLE DB errors are shown as a message, and other
		/// exceptions propagate.
		/// </summary>
		public void DoSQL2(string sConn, string sql)
		{
			try
			{
				// The connection is created and opened inside the try, so connect failures of the
				// OLE DB kind are shown as a message too.
				OleDbConnection conn = new OleDbConnection(sConn);
				conn.Open();
				OleDbCommand cmd = new OleDbCommand(sql, conn);
				cmd.ExecuteNonQuery();
				conn.Close();
				conn.Dispose();
			}
			catch (OleDbException dbEx)
			{
				MessageBox.Show(string.Format("Database Error: {0}", dbEx.Message), GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}
}
