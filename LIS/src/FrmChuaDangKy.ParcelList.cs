/*
 * Loads the parcels of the current owner code in the current commune from the ThuaDat table into
 * the list view, and shows that owner's total area and parcel count. Both loaders run the same
 * query through processData and then read its dataset and connection. The first loader selects the
 * first row, while the second reselects a given map-sheet and parcel pair. Selecting a row
 * disposes the dataset and reader before the parcel details are refilled.
 */
using System;
using System.Windows.Forms;
using Data;

namespace LIS
{
	public partial class FrmChuaDangKy : Form
	{
        private void LoadParcels()
        {
			// Both values are quote-escaped before being concatenated, so they stay inside their
			// SQL string literals.
			query = "Select SH_BD, Ma_Thua From ThuaDat Where Ma_CSD ='" + EscapeSqlLiteral(ownerCode) + "' and Ma_Xa = '" + EscapeSqlLiteral(LIS.Components.GlobalDefining.strMaXa) + "' ";
            processData.ConnectDB(query);
            parcelListView.Items.Clear();
			ListViewLoader oBinding = new ListViewLoader();
            oBinding.FillListView(parcelListView, processData.oDataSet.Tables[0]);
			LandRecordQueries oUpdate = new LandRecordQueries();
			infoLabel.Text = oUpdate.GetAreaByOwnerCode(processData.oConnect, ownerCode);
			parcelCountLabel.Text = "Tổng Thửa:    " + oUpdate.CountParcelsByOwnerCode(processData.oConnect, ownerCode);
            ownerCodeTextBox.Text = ownerCode;
			if (parcelListView.Items.Count > 0)
			{
                parcelListView.Items[0].Selected = true;
                // Preselecting the first row gives mapNumber and parcelNumber a default when the
                // list is not empty.
                mapNumber = parcelListView.Items[0].Text;
                parcelNumber = parcelListView.Items[0].SubItems[1].Text;
			}
        }
        private void LoadParcels(string strSBD, string strSTH)
        {
			query = "Select SH_BD, Ma_Thua From ThuaDat Where Ma_CSD ='" + EscapeSqlLiteral(ownerCode) + "' and Ma_Xa = '" + EscapeSqlLiteral(LIS.Components.GlobalDefining.strMaXa) + "' ";
            processData.ConnectDB(query);
            parcelListView.Items.Clear();
			ListViewLoader oBinding = new ListViewLoader();
			oBinding.FillListView(parcelListView, processData.oDataSet.Tables[0]);
			LandRecordQueries oUpdate = new LandRecordQueries();
			infoLabel.Text = oUpdate.GetAreaByOwnerCode(processData.oConnect, ownerCode);
			parcelCountLabel.Text = "Tổng Thửa:    " + oUpdate.CountParcelsByOwnerCode(processData.oConnect, ownerCode);
            ownerCodeTextBox.Text = ownerCode;
			if (parcelListView.Items.Count > 0)
			{
				// Reselects the row matching the given map and parcel numbers, so a caller can
				// keep its selection after reloading.
				oBinding.SelectItemByTextAndSubItem(parcelListView, strSBD, strSTH);
			}
        }
		private void OnParcelSelected(object sender, EventArgs e)
		{
            // The guard skips the update when no row is selected.
            if (parcelListView.SelectedItems.Count > 0)
            {
                mapNumber = parcelListView.Items[parcelListView.SelectedIndices[0]].Text;
                parcelNumber = parcelListView.Items[parcelListView.SelectedIndices[0]].SubItems[1].Text;
                dataSet.Clear();
                dataSet.Dispose();
                reader.Dispose();
                FillParcelDetails(mapNumber, parcelNumber);
            }
		}
		private static string EscapeSqlLiteral(string value)
		{
			// Each single quote is doubled, so a'b becomes a''b; null is returned unchanged.
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
