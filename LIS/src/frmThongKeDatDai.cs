/*
 * Builds land statistics in database tables by sending SQL through processData. It copies
 * per-category values from TKDatNongNghiep and TKDatPhiNongNghiep into TKDatDai, fills group rows
 * by summing member rows column by column, and fills total columns by adding other columns. The
 * row-sum methods run one select and one update for each column from 4 to 18, and they share the
 * form's sqlText and columnIndex members, so each call overwrites what the last left. Group rows
 * feed larger groups: CDG must be filled before PNN, and PNN, CSD and MVB before T.
 * CountSplitParcels separately counts matching split parcels and scales that count.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace LIS
{
	public partial class frmThongKeDatDai : System.Windows.Forms.Form
	{
		#region Private methods...

		/// <summary>
		/// Fills the CDG row of the named table with the sum of the TSC, CQP, CAN, DSN, CSK and CCC
		/// rows in each column. Running it again gives the same result, because CDG is not one of
		/// its own source rows.
		/// </summary>
		private void UpdateCdgRow(string strTenTable)
		{
			// strTong is declared outside the loop. If a query returns no table or no row, the
			// column keeps the previous column's sum. SUM over no matching rows gives NULL, which
			// is written as 0.
			string strTong="0";
			for(columnIndex = 4; columnIndex < 19;columnIndex++)
			{
				sqlText ="select sum(["+ columnIndex.ToString()+"]) as a from " + strTenTable + "  where MDSuDung = 'TSC' or MDSuDung = 'CQP' or MDSuDung = 'CAN' ";
				sqlText+= " or MDSuDung = 'DSN' or MDSuDung = 'CSK' or MDSuDung = 'CCC' ";
				processData.ConnectDB(sqlText);
				if(processData.oDataSet.Tables.Count>0)
				{
					DataTable tb = processData.oDataSet.Tables[0];
					if(tb.Rows.Count >0)
					{
						strTong = tb.Rows[0]["a"] == DBNull.Value ? "0" : Convert.ToString(tb.Rows[0]["a"], CultureInfo.InvariantCulture);
					}
				}
				// The sum is formatted with the invariant culture so a decimal keeps a dot and
				// stays a valid SQL number, for example 12.5 rather than 12,5.
				sqlText = "Update " + strTenTable + "   set [" + columnIndex.ToString()+ "] = " + strTong + " Where MDSuDung = 'CDG'";
				processData.DoSQL(sqlText);
			}
		}

		/// <summary>
		/// Fills the PNN row with the sum of the OCT, CDG, TON, TIN, NTD, SON, MNC and PNK rows for
		/// each column from 4 to 18.
		/// </summary>
		private void UpdatePnnRow(string strTenTable)
		{
			string strTong="0";
			for(columnIndex = 4; columnIndex < 19;columnIndex++)
			{
				// CDG is the total written by UpdateCdgRow, so that method must run
				// before this one.
				sqlText ="select sum(["+ columnIndex.ToString()+"]) as a from " + strTenTable + "  where MDSuDung = 'OCT' or MDSuDung = 'CDG' or MDSuDung = 'TON' ";
				sqlText+= " or MDSuDung = 'TIN' or MDSuDung = 'NTD'  or MDSuDung = 'SON' or MDSuDung = 'MNC' or MDSuDung = 'PNK'   ";
				processData.ConnectDB(sqlText);
				if(processData.oDataSet.Tables.Count>0)
				{
					DataTable tb = processData.oDataSet.Tables[0];
					if(tb.Rows.Count >0)
					{
						strTong = tb.Rows[0]["a"] == DBNull.Value ? "0" : Convert.ToString(tb.Rows[0]["a"], CultureInfo.InvariantCulture);
					}
				}
				sqlText = "Update " + strTenTable + "  set [" + columnIndex.ToString()+ "] = " + strTong + " Where MDSuDung = 'PNN'";
				processData.DoSQL(sqlText);
			}
		}

		/// <summary>
		/// Fills the CSD row with the sum of the BCS, DCS and NCS rows in each column.
		/// </summary>
		private void UpdateCsdRow(string strTenTable)
		{
			string strTong="0";
			for(columnIndex = 4; columnIndex < 19;columnIndex++)
			{
				sqlText ="select sum(["+ columnIndex.ToString()+"]) as a from " + strTenTable + "  where MDSuDung = 'BCS' or MDSuDung = 'DCS' or MDSuDung = 'NCS'";
				processData.ConnectDB(sqlText);
				if(processData.oDataSet.Tables.Count>0)
				{
					DataTable tb = processData.oDataSet.Tables[0];
					if(tb.Rows.Count >0)
					{
						strTong = tb.Rows[0]["a"] == DBNull.Value ? "0" : Convert.ToString(tb.Rows[0]["a"], CultureInfo.InvariantCulture);
					}
				}
				sqlText = "Update " + strTenTable + "   set [" + columnIndex.ToString()+ "] = " + strTong + " Where MDSuDung = 'CSD'";
				processData.DoSQL(sqlText);
			}
		}

		/// <summary>
		/// Fills the MVB row with the sum of the MVT, MVK and MVR rows in each column.
		/// </summary>
		private void UpdateMvbRow(string strTenTable)
		{
			string strTong="0";
			for(columnIndex = 4; columnIndex < 19;columnIndex++)
			{
				sqlText ="select sum(["+ columnIndex.ToString()+"]) as a from " + strTenTable + "  where MDSuDung = 'MVT' or MDSuDung = 'MVK' or MDSuDung = 'MVR'";
				processData.ConnectDB(sqlText);
				if(processData.oDataSet.Tables.Count>0)
				{
					DataTable tb = processData.oDataSet.Tables[0];
					if(tb.Rows.Count >0)
					{
						strTong = tb.Rows[0]["a"] == DBNull.Value ? "0" : Convert.ToString(tb.Rows[0]["a"], CultureInfo.InvariantCulture);
					}
				}
				sqlText = "Update " + strTenTable + "   set [" + columnIndex.ToString()+ "] = " + strTong + " Where MDSuDung = 'MVB'";
				processData.DoSQL(sqlText);
			}
		}

		/// <summary>
		/// Works on TKDatDai only and writes the sum of NNP, PNN, CSD and MVB into row T, so those
		/// rows must already be filled there. For example, 10, 4, 1 and 0 in one column give T a
		/// value of 15.
		/// </summary>
		private void UpdateTotalLandRows()
		{
			string strTong="0";
			for(columnIndex = 4; columnIndex < 19;columnIndex++)
			{
				sqlText ="select sum(["+ columnIndex.ToString()+"]) as a from TKDatDai where MDSuDung = 'NNP' or MDSuDung = 'PNN' or MDSuDung = 'CSD'    ";
				sqlText+="  or  MDSuDung = 'MVB' ";
				processData.ConnectDB(sqlText);
				if(processData.oDataSet.Tables.Count>0)
				{
					DataTable tb = processData.oDataSet.Tables[0];
					if(tb.Rows.Count >0)
					{
						strTong = tb.Rows[0]["a"] == DBNull.Value ? "0" : Convert.ToString(tb.Rows[0]["a"], CultureInfo.InvariantCulture);
					}
				}
				sqlText = "Update TKDatDai  set [" + columnIndex.ToString()+ "] = " + strTong + " Where MDSuDung = 'T'";
				processData.DoSQL(sqlText);
			}
		}

		/// <summary>
		/// The three updates must run in this order, because [4] adds [5] and [15], which the first
		/// two statements have just recomputed. With 1 in each of columns 6 to 14 and 2 in each of
		/// 16 to 18, [5] becomes 9, [15] becomes 6 and [4] becomes 15.
		/// </summary>
		private void UpdateAgriculturalFeeTotals()
		{
			//Cap nhat nhom dat phi nong nghiep
			sqlText = "Update TKDatPhiNongNghiep Set [5] = [6]+[7] + [8]+[9]+[10]+[11]+[12]+[13]+[14]";
			processData.DoSQL(sqlText);
			sqlText = "Update TKDatPhiNongNghiep Set [15] = [16]+[17] + [18] ";
			processData.DoSQL(sqlText);
			sqlText = "Update TKDatPhiNongNghiep Set [4] = [5]+[15]";
			processData.DoSQL(sqlText);
		}

		private void CopyAgriculturalLandRows()
		{
			//Chuyen doi tu du lieu lat sang bãng cãn doi
			#region Nhom dat nong nghiep
			sqlText = "select * from TKDatNongNghiep ";
			processData.ConnectDB(sqlText);
			if (processData.oDataSet.Tables.Count > 0)
			{
				DataTable tb = processData.oDataSet.Tables[0];
				if (tb.Rows.Count > 0)
				{
					string strTong = "0";
					//Cap nhat tu cot 4
					foreach (DataRow myDR in tb.Rows)
					{
						// Doubling single quotes lets the code sit inside the quoted WHERE
						// literal.
						string maMDSuDung = myDR["MDSuDung"].ToString().Replace("'", "''");
						// Source ordinal i-1 goes to TKDatDai column [i], so ordinals 3 to 11 fill
						// columns 4 to 12. The Columns.Count check skips any i the source table is
						// too narrow for. If TKDatDai has no row with the same MDSuDung, nothing
						// changes, because the update matches no row.
						for (int i = 4; i < 13; i++)
						{
							if (tb.Columns.Count > i)
							{
								// The value goes into the SQL as raw text. An empty or null cell
								// is written as 0.
								strTong = string.IsNullOrEmpty(myDR[i - 1].ToString()) ? "0" : Convert.ToString(myDR[i - 1], CultureInfo.InvariantCulture);
								sqlText = "Update TKDatDai  set [" + i.ToString() + "] = " + strTong + " Where MDSuDung = '" + maMDSuDung + "'";
								processData.DoSQL(sqlText);
								strTong = "";
							}
						}
						// Here the target is shifted by one: ordinals 14 to 17 go to columns 16 to
						// 19.
						for (int i = 15; i < 19; i++)
						{
							if (tb.Columns.Count > i)
							{
								strTong = string.IsNullOrEmpty(myDR[i - 1].ToString()) ? "0" : Convert.ToString(myDR[i - 1], CultureInfo.InvariantCulture);
								int X = i + 1;
								sqlText = "Update TKDatDai  set [" + X.ToString() + "] = " + strTong + " Where MDSuDung = '" + maMDSuDung + "'";
								processData.DoSQL(sqlText);
								strTong = "";
							}
						}
						//Cap cot 14 cot 13 trong bao cao dien bien
						sqlText = "Update TKDatDai  set [13] = " + (string.IsNullOrEmpty(myDR["18"].ToString()) ? "0" : Convert.ToString(myDR["18"], CultureInfo.InvariantCulture)) + " Where MDSuDung = '" + maMDSuDung + "'";
						processData.DoSQL(sqlText);

						// Column 14 takes the source column named 13, while the update just before
						// put the source column named 18 into column 13.
						sqlText = "Update TKDatDai  set [14] = " + (string.IsNullOrEmpty(myDR["13"].ToString()) ? "0" : Convert.ToString(myDR["13"], CultureInfo.InvariantCulture)) + " Where MDSuDung = '" + maMDSuDung + "'";
						processData.DoSQL(sqlText);


					}
				}
			}

			#endregion
			#region Bien dong dat phi nong nghiep
			sqlText = "select * from TKDatPhiNongNghiep ";
			processData.ConnectDB(sqlText);
			if (processData.oDataSet.Tables.Count > 0)
			{
				DataTable tb = processData.oDataSet.Tables[0];
				if (tb.Rows.Count > 0)
				{
					string strTong = "0";
					//Cap nhat tu cot 4
					foreach (DataRow myDR in tb.Rows)
					{
						string maMDSuDung = myDR["MDSuDung"].ToString().Replace("'", "''");
						// Non-agricultural rows are copied without a shift, so ordinal i-1 goes to
						// column [i] for columns 4 to 18.
						for (int i = 4; i < 19; i++)
						{
							if (tb.Columns.Count > i)
							{
								strTong = string.IsNullOrEmpty(myDR[i - 1].ToString()) ? "0" : Convert.ToString(myDR[i - 1], CultureInfo.InvariantCulture);
								sqlText = "Update TKDatDai  set [" + i.ToString() + "] = " + strTong + " Where MDSuDung = '" + maMDSuDung + "'";
								processData.DoSQL(sqlText);
								strTong = "";
							}
						}
					}
				}
			}
			#endregion
		}

		/// <summary>
		/// Runs the same three-step total as UpdateAgriculturalFeeTotals, but on TKDatDai. It needs
		/// the copied values in place first, since the columns 13 and 14 written by
		/// CopyAgriculturalLandRows feed [5].
		/// </summary>
		private void UpdateLandTotals()
		{
			sqlText = "Update TKDatDai Set [5] = [6]+[7] + [8]+[9]+[10]+[11]+[12]+[13]+[14]";
			processData.DoSQL(sqlText);
			sqlText = "Update TKDatdai Set [15] = [16]+[17] + [18]";
			processData.DoSQL(sqlText);
			sqlText = "Update TKDatDai Set [4] = [5]+[15]";
			processData.DoSQL(sqlText);
		}

		/// <summary>
		/// Counts the distinct SH_BD and Ma_Thua pairs in DSThuaDaTach that have tachthua 0, DN 0,
		/// the current Ma_Xa and the given LoaiDoiTuong, and whose MDSuDung equals strMDSD followed
		/// by one of twelve starred suffixes. It then multiplies that count by 300. Null arguments
		/// are treated as empty strings.
		/// </summary>
		private double CountSplitParcels(string strLoaiDoiTuong, string strMDSD)
		{
			double BB = 0;
			string maMDSD = (strMDSD ?? "").Replace("'", "''");
			string maLoaiDoiTuong = (strLoaiDoiTuong ?? "").Replace("'", "''");
			string maXa = (LIS.Components.GlobalDefining.strMaXa ?? "").Replace("'", "''");
			sqlText = "Select Ma_Thua, SH_BD    from DSThuaDaTach Where tachthua = 0 and ABS(DN) = 0  and ";
			// These are equality tests, so the asterisks are literal characters of the compared
			// value, not wildcards.
			sqlText = sqlText + " ( MDSuDung = '" + maMDSD + "*LNK*'  ";
			sqlText = sqlText + "  or MDSuDung = '" + maMDSD + "*LNC*'  ";
			sqlText = sqlText + "  or MDSuDung = '" + maMDSD + "*LNQ*'  ";
			sqlText = sqlText + "  or MDSuDung = '" + maMDSD + "*LUC*'  ";
			sqlText = sqlText + "  or MDSuDung = '" + maMDSD + "*LUK*'  ";
			sqlText = sqlText + "  or MDSuDung = '" + maMDSD + "*LUN*'  ";
			sqlText = sqlText + "  or MDSuDung = '" + maMDSD + "*NHK*'  ";
			sqlText = sqlText + "  or MDSuDung = '" + maMDSD + "*TSN*'  ";
			sqlText = sqlText + "  or MDSuDung = '" + maMDSD + "*TSL*'  ";
			sqlText = sqlText + "  or MDSuDung = '" + maMDSD + "*TON*'  ";
			sqlText = sqlText + "  or MDSuDung = '" + maMDSD + "*TIN*'  ";
			sqlText = sqlText + "  or MDSuDung = '" + maMDSD + "*BHK*' )";
			sqlText = sqlText + " and Ma_Xa ='" + maXa + "' and LoaiDoiTuong = '" + maLoaiDoiTuong + " '   ";
			// Grouping turns each SH_BD and Ma_Thua pair into one row, so duplicate records of a
			// parcel are counted once.
			sqlText += " group by  SH_BD, ma_Thua   ";
			processData.ConnectDB(sqlText);
			if (processData.oDataSet.Tables.Count > 0)
			{
				DataTable tb = processData.oDataSet.Tables[0];
				if (tb.Rows.Count > 0)
				{
					sqlText = "0";
					sqlText = "300";
					// For example, 4 grouped rows give 4 * 300 = 1200, and no rows leave BB at 0.
					// After the call, sqlText holds "300".
					BB = tb.Rows.Count;
					BB = BB * double.Parse(sqlText);
				}
			}
			return BB;
		}
		#endregion
		
	}
}
