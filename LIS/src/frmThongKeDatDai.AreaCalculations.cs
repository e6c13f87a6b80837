/*
 * Works out land-area and plot-count figures for the current commune, and fills two summary
 * tables, by building SQL text in the shared sqlText field and running it through processData.
 * Each query's result is read from processData.oDataSet right after its ConnectDB call, before the
 * next query replaces it, so the order of query and read within a method matters. The area methods
 * combine summed areas with counts of distinct (SH_BD, Ma_Thua) groups, each count multiplied by
 * 300. The last two methods write into TKChuSuDung: one totals four usage rows into the 'T' row,
 * the other copies cells over from TKChuSuDung2 by MDSuDung.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace LIS
{
	public partial class frmThongKeDatDai : System.Windows.Forms.Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal, for
        /// example O'Ha becomes O''Ha. Every method here passes string inputs and
        /// GlobalDefining.strMaXa through it before they are spliced into SQL.
        /// </summary>
        private static string QuoteSafe(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Adds two parts: the summed DienTichTho of plots whose Ma_MDSD is strmadatdai followed by
        /// one of 17 '*XXX*' suffixes, and 300 times the number of undivided plot groups among them
        /// without a positive DienTichTho. Example: sum 1200.5, 10 groups from the second query and
        /// 7 from the third gives 1200.5 + 3 × 300 = 2100.5.
        /// </summary>
        private double CalculateLandUseTotal(int strLoaiDoiTuong, string strmadatdai)
        {
            DataTable temp = null;
            double loaiQSD = 0;
            double loaiPNN = 0;
            strmadatdai = QuoteSafe(strmadatdai);
            //Loai QSD
            sqlText = "Select sum(DienTichTho) As a   from ThuaDat a, ChuSd b Where a.Ma_CSD = b.Ma_CSD  and ";
            // The codes are compared with '=', not LIKE, so the asterisks are literal characters
            // of the stored value.
            sqlText += " ( Ma_MDSD = '" + strmadatdai + "*LNK*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*LNC*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*LNQ*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*LUC*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*LUK*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*LUN*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*NHK*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*TSN*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*TSL*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*TON*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*TIN*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*RST*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*RSN*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*RSM*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*BHK*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*NTD*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*COC*' )";
            sqlText += " and a.Ma_Xa ='" + QuoteSafe(LIS.Components.GlobalDefining.strMaXa) + "' and Ma_DTSD = '" + strLoaiDoiTuong+ " '   ";

            processData.ConnectDB(sqlText);
                                    
            if(processData.oDataSet.Tables.Count > 0)
            {
                temp = (DataTable) processData.oDataSet.Tables[0];								
                if(temp.Rows.Count > 0)
                {
                    // SUM over no matching rows comes back as DBNull, whose ToString is empty, so
                    // loaiQSD stays 0 instead of failing in double.Parse.
                    if(temp.Rows[0]["a"].ToString() != "")
                    {
                        loaiQSD = double.Parse(temp.Rows[0]["a"].ToString());
                                                    
                    }                                        
                }					
            }	
			
			// Counts distinct (SH_BD, Ma_Thua) groups with ABS(DN) = 0. The count is the number of
			// rows returned, not a value read from a column.
			sqlText = "Select Ma_Thua, SH_BD    from ThuaDat a, CHUSD b Where a.Ma_CSD = b.Ma_CSD and ABS(DN) = 0";
            sqlText += " and a.Ma_Xa ='" + QuoteSafe(LIS.Components.GlobalDefining.strMaXa) + "' and Ma_DTSD = '" + strLoaiDoiTuong + " '  ";
            sqlText += " and ( Ma_MDSD = '" + strmadatdai + "*LNK*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*LNC*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*LNQ*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*LUC*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*LUK*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*LUN*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*NHK*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*TSN*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*TSL*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*TON*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*TIN*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*RST*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*RSN*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*RSM*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*BHK*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*NTD*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*COC*' )";
            sqlText += " group by  SH_BD, ma_Thua   ";
			
			processData.ConnectDB(sqlText);
                        
            if(processData.oDataSet.Tables.Count > 0)
            {
                temp = (DataTable) processData.oDataSet.Tables[0];				
                if(temp.Rows.Count > 0)
                {                                        
                    loaiPNN = temp.Rows.Count;
                }					
            }

            // Same query as above plus DienTichTho > 0. Subtracting its count leaves the groups
            // whose DienTichTho is zero, negative or NULL.
            sqlText = "Select Ma_Thua, SH_BD    from ThuaDat a, CHUSD b Where a.Ma_CSD = b.Ma_CSD and ABS(DN) = 0";
            sqlText += " and a.Ma_Xa ='" + QuoteSafe(LIS.Components.GlobalDefining.strMaXa) + "' and Ma_DTSD = '" + strLoaiDoiTuong+ " '  ";
            sqlText += " and ( Ma_MDSD = '" + strmadatdai + "*LNK*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*LNC*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*LNQ*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*LUC*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*LUK*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*LUN*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*NHK*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*TSN*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*TSL*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*TON*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*TIN*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*RST*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*RSN*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*RSM*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*BHK*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*NTD*'  ";
            sqlText += "  or Ma_MDSD = '" + strmadatdai + "*COC*' )";
            sqlText += "  and  DienTichTho > 0  ";
            sqlText += " group by  SH_BD, ma_Thua   ";

            processData.ConnectDB(sqlText);

            if (processData.oDataSet.Tables.Count > 0)
            {
                temp = (DataTable)processData.oDataSet.Tables[0];
                if (temp.Rows.Count > 0)
                {
                    loaiPNN -= temp.Rows.Count;
                }
            }

			// The factor reaches double.Parse through the shared sqlText field, which is free
			// again once the last query has run.
			sqlText = "300";
			loaiPNN = loaiPNN*double.Parse(sqlText);

            return loaiQSD + loaiPNN;
            
        }

        /// <summary>
        /// Returns the summed Dien_Tich minus the summed DienTichTho minus 300 for each plot group
        /// without a positive DienTichTho, over Ma_MDSD values 'ODT*code*' and 'ONT*code*'.
        /// Example: q 5000, k 3200, 8 groups in all and 6 with DienTichTho &gt; 0 gives 5000 - 3200
        /// - 600 = 1200.
        /// </summary>
        private double CalculateResidentialArea(int strLoaiDoiTuong, string strmadatdai)
        {
            double t = 0;
            double i = 0;
            double q = 0;
            double k = 0;
            strmadatdai = QuoteSafe(strmadatdai);

            // t counts groups with DienTichTho > 0. Only these two count queries filter on ABS(DN)
            // = 0. The two sums below do not.
            sqlText = "Select Ma_Thua, SH_BD    from ThuaDat a, CHUSD b Where a.Ma_CSD = b.Ma_CSD and ABS(DN) = 0";
            sqlText += " and a.Ma_Xa ='" + QuoteSafe(LIS.Components.GlobalDefining.strMaXa) + "' and Ma_DTSD = '" + strLoaiDoiTuong + " '  ";
            sqlText += " and ( Ma_MDSD = 'ODT*" + strmadatdai + "*'  or Ma_MDSD = 'ONT*" + strmadatdai + "*'  )";
            sqlText += "  and DienTichTho > 0  ";
            sqlText += " group by  SH_BD, Ma_Thua   ";

            processData.ConnectDB(sqlText);

            if (processData.oDataSet.Tables.Count > 0)
            {
                currentTable = (DataTable)processData.oDataSet.Tables[0];
                if (currentTable.Rows.Count > 0)
                {
                    t = currentTable.Rows.Count;
                }
            }

            sqlText = "Select Ma_Thua, SH_BD    from ThuaDat a, CHUSD b Where a.Ma_CSD = b.Ma_CSD and ABS(DN) = 0";
            sqlText += " and a.Ma_Xa ='" + QuoteSafe(LIS.Components.GlobalDefining.strMaXa) + "' and Ma_DTSD = '" + strLoaiDoiTuong + " '  ";
            sqlText += " and ( Ma_MDSD = 'ODT*" + strmadatdai + "*'  or Ma_MDSD = 'ONT*" + strmadatdai + "*'  )";
            sqlText += " group by  SH_BD, Ma_Thua   ";

            processData.ConnectDB(sqlText);

            if (processData.oDataSet.Tables.Count > 0)
            {
                currentTable = (DataTable)processData.oDataSet.Tables[0];
                if (currentTable.Rows.Count > 0)
                {
                    i = currentTable.Rows.Count;
                }
            }

            // i becomes the number of groups without a positive DienTichTho, then the deduction in
            // area units.
            i = i - t;
            sqlText = "300";
            i = i * double.Parse(sqlText);

            //tinh theo dien tich

            sqlText = "Select sum(Dien_Tich) As a    from ThuaDat a, CHUSD b Where a.Ma_CSD = b.Ma_CSD ";
            sqlText += " and a.Ma_Xa ='" + QuoteSafe(LIS.Components.GlobalDefining.strMaXa) + "' and Ma_DTSD = '" + strLoaiDoiTuong + " '  ";
            sqlText += " and ( Ma_MDSD = 'ODT*" + strmadatdai + "*'  or Ma_MDSD = 'ONT*" + strmadatdai + "*'  )";
            processData.ConnectDB(sqlText);

            if (processData.oDataSet.Tables.Count > 0)
            {
                currentTable = (DataTable)processData.oDataSet.Tables[0];
                if (currentTable.Rows.Count > 0)
                {
                    if (currentTable.Rows[0]["a"].ToString() != "")
                    {
                        q = double.Parse(currentTable.Rows[0]["a"].ToString());
                    }
                }
            }

            sqlText = "Select sum(DienTichTho) As a    from ThuaDat a, CHUSD b Where a.Ma_CSD = b.Ma_CSD ";
            sqlText += " and a.Ma_Xa ='" + QuoteSafe(LIS.Components.GlobalDefining.strMaXa) + "' and Ma_DTSD = '" + strLoaiDoiTuong + " '  ";
            sqlText += " and ( Ma_MDSD = 'ODT*" + strmadatdai + "*'  or Ma_MDSD = 'ONT*" + strmadatdai + "*'  )";
            processData.ConnectDB(sqlText);

            if (processData.oDataSet.Tables.Count > 0)
            {
                currentTable = (DataTable)processData.oDataSet.Tables[0];
                if (currentTable.Rows.Count > 0)
                {
                    if (currentTable.Rows[0]["a"].ToString() != "")
                    {
                        k = double.Parse(currentTable.Rows[0]["a"].ToString());
                    }
                }
            }

            return q - k - i;

        }

        /// <summary>
        /// Takes the object type as a string, so it is quoted too, and reads DSThuaDaTach rows with
        /// tachthua = 0. The result is the summed Dien_Tich minus 300 per undivided (SH_BD,
        /// ma_Thua) group. Example: 4 groups and a sum of 2000 gives 2000 - 1200 = 800.
        /// </summary>
        private double CalculateSplitPlotArea(string strLoaiDoiTuong, string strmadatdai) {
            double t = 0;
            strLoaiDoiTuong = QuoteSafe(strLoaiDoiTuong);
            strmadatdai = QuoteSafe(strmadatdai);

            sqlText = "Select Ma_Thua, SH_BD    from DSThuaDaTach Where tachthua = 0 and ABS(DN) = 0";
            sqlText += " and Ma_Xa ='" + QuoteSafe(LIS.Components.GlobalDefining.strMaXa) + "' and LoaiDoiTuong = '" + strLoaiDoiTuong + " '  ";
            sqlText += " and ( MDSuDung = 'ODT*" + strmadatdai + "*'  or MDSuDung = 'ONT*" + strmadatdai + "*'  )";
            sqlText += " group by  SH_BD, ma_Thua   ";

            processData.ConnectDB(sqlText);

            if (processData.oDataSet.Tables.Count > 0)
            {
                currentTable = (DataTable)processData.oDataSet.Tables[0];
                if (currentTable.Rows.Count > 0)
                {
                    t = currentTable.Rows.Count;
                }
            }

            sqlText = "300";
            t = t * double.Parse(sqlText);

            sqlText = "Select Sum(Dien_Tich) As a   from DSThuaDaTach Where tachthua = 0 ";
            sqlText += " and Ma_Xa ='" + QuoteSafe(LIS.Components.GlobalDefining.strMaXa) + "' and LoaiDoiTuong = '" + strLoaiDoiTuong + " '  ";
            sqlText += " and ( MDSuDung = 'ODT*" + strmadatdai + "*'  or MDSuDung = 'ONT*" + strmadatdai + "*'  )";

            processData.ConnectDB(sqlText);

            if (processData.oDataSet.Tables.Count > 0)
            {
                currentTable = (DataTable)processData.oDataSet.Tables[0];
                if (currentTable.Rows.Count > 0)
                {
                    // If the sum comes back empty, t is not replaced, so the method returns the
                    // positive 300-per-group figure rather than a difference.
                    if (currentTable.Rows[0]["a"].ToString() != "")
                    {
                        t = double.Parse(currentTable.Rows[0]["a"].ToString()) - t;
                    }
                }
            }

            return t;

        }

        /// <summary>
        /// Returns the row count of the owner/plot join, so an owner holding three matching plots
        /// counts three times. Unlike the other queries, this one has no commune filter and does
        /// not quote Ma_DTSD with a trailing space.
        /// </summary>
        private int CountOwners(int strLoaiDoiTuong, string strmadatdai)
        {
            int loaiQSD = 0;
            strmadatdai = QuoteSafe(strmadatdai);
            sqlText = " select a.Ma_CSD  from ChuSD a, ThuaDat b";
            sqlText += "  Where Ma_DTSD = '"+ strLoaiDoiTuong + "'";
            sqlText += " and a.Ma_CSD = b.Ma_CSD ";
            sqlText += " and ( Ma_MDSD = 'ODT*" + strmadatdai + "*'  or Ma_MDSD = 'ONT*" + strmadatdai + "*'  )";
                         
            processData.ConnectDB(sqlText);
                                    
            if(processData.oDataSet.Tables.Count > 0)
            {
                currentTable = (DataTable) processData.oDataSet.Tables[0];								
                if(currentTable.Rows.Count > 0)
                {                    
                    loaiQSD = currentTable.Rows.Count;                                                                            							
                }					
            }
            return loaiQSD;
        }

        /// <summary>
        /// For each numbered column 4 to 21 of TKChuSuDung, sums that column over the NNP, PNN, CSD
        /// and MVB rows and writes the total into the row whose MDSuDung is 'T'. columnIndex is a
        /// shared field that this loop overwrites.
        /// </summary>
        private void UpdateUsageSummary()
        {
            // Starts at "0" and is only replaced when a row comes back, so a query with no table
            // or rows reuses the previous value.
            string giaTri = "0";
            for (columnIndex = 4; columnIndex < 22; columnIndex++)
            {
                sqlText = "select sum([" + columnIndex + "]) as a from TKChuSuDung where MDSuDung = 'NNP' or MDSuDung = 'PNN' or MDSuDung = 'CSD'    ";
                sqlText += "  or  MDSuDung = 'MVB' ";
                processData.ConnectDB(sqlText);

                if (processData.oDataSet.Tables.Count > 0)
                {
                    DataTable dt = (DataTable)processData.oDataSet.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        giaTri = dt.Rows[0]["a"].ToString();
                    }
                }

                // The value is written unquoted, as numeric SQL text taken from the sum's
                // ToString.
                sqlText = "Update TKChuSuDung  set [" + columnIndex + "] = " + giaTri + " Where MDSuDung = 'T'";
                processData.DoSQL(sqlText);
                
            }            

        }

        /// <summary>
        /// For every row of TKChuSuDung2, copies cells into the TKChuSuDung row with the same
        /// MDSuDung. The target column is named by the number i, and the source cell is the one at
        /// zero-based position i - 1, so i = 8 reads dr[7] and sets [8].
        /// </summary>
        private void CopyUsageSummaryRows()
        {
            int i;
            string giaTri = "0";

            sqlText = "select * from TKChuSuDung2 ";

            processData.ConnectDB(sqlText);

            if (processData.oDataSet.Tables.Count > 0)
            {
                DataTable dt = (DataTable)processData.oDataSet.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // i runs 8 to 18, but the guard needs more than i source columns. A source
                        // with 10 columns therefore copies only i = 8 and 9.
                        for (i = 8; i < 19; i++)
                        {
                            if (dt.Columns.Count > i)
                            {
                                // A DBNull cell is copied as NULL.
                                giaTri = dr[(i-1)] == DBNull.Value ? "NULL" : dr[(i-1)].ToString();
                                // The cell text is spliced in unquoted, so it must already be
                                // valid SQL value text. MDSuDung is quoted because it is a string
                                // key.
                                sqlText = "Update TKChuSuDung  set [" + i + "] = " + giaTri + " Where MDSuDung = '" + QuoteSafe(dr["MDSuDung"].ToString()) + "'";
                                processData.DoSQL(sqlText);
                                // Cleared after each update. The next cell always assigns it
                                // before use.
                                giaTri = "";
                            }

                        }
                    }
                }
            }
        }
    }
}
