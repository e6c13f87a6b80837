/*
 * Supports the land-use section of a registration form. Checkbox handlers reveal the second and
 * third purpose rows, and combo-box handlers copy the selected codes into text boxes and move
 * focus. Builder methods turn up to three purpose rows into joined labels, code strings, flag
 * strings and area figures; they read rows two and three only while purpose2GroupBox is visible,
 * so that visibility is the shared switch for every multi-purpose result. Each lookup calls
 * DatabaseHelper.ConnectDB and reads the first row of the first table in DatabaseHelper.oDataSet.
 * The three land-type lookups keep their query in a local, while GetChangeTypeId,
 * GetChangeTypeSymbol, GetNextRegistrationNumber, GetOriginName and OnVillageFilterChanged
 * overwrite the sqlText field. Area boxes go through double.TryParse, so empty or unparsable text
 * counts as 0.
 */
using System;
using System.Data;
using System.Windows.Forms;


using LIS.Components;

namespace LIS
{
	public partial class FrmChuaDangKy : System.Windows.Forms.Form
	{
            
        /// <summary>
        /// Only shows the second-purpose controls and lays them out when the box becomes checked;
        /// unchecking it does nothing here, so the controls stay visible and every builder below
        /// keeps including rows two and three.
        /// </summary>
        private void ShowExtraFieldsOnCheck(object sender, EventArgs e)
        {
            if (multiplePurposesCheckBox.Checked)
            {
                purpose2GroupBox.Visible = true;
                purpose1AreaLabel.Visible = true;
                purpose1AreaTextBox.Visible = true;
                purpose2GroupBox.Visible = true;
                purpose1AreaLabel.Visible = true;
                purpose1AreaTextBox.Visible = true;
                
                SetPurposeTwoLayout();
                
            }
        }

        /// <summary>
        /// Reacts only to checking; unchecking leaves the three-row layout in place.
        /// </summary>
        private void OnHasPurpose3CheckedChanged(object sender, EventArgs e)
        {
            if (hasPurpose3CheckBox.Checked)
            {
                SetPurposeTwoThreeLayout();
            }
        }

        /// <summary>
        /// The selected value becomes the main purpose code, and certUseBoxOne gets the certificate
        /// code derived from it, which is the same code when LoaiDat has no non-empty MDSuDungGCN
        /// for it. Focus then moves on to the planned purpose.
        /// </summary>
        private void OnLandTypeChanged(object sender, EventArgs e)
        {
            purposeCodeTextBox.Text = purposeComboBox.SelectedValue.ToString();
            certUseBoxOne.Text = GetLandTypeGcnCode(purposeCodeTextBox.Text);
            plannedPurposeTextBox.Focus();
        }

        /// <summary>
        /// Returns the trimmed Ten_LD of the first LoaiDat row whose MDSuDung matches, or "" when
        /// no row matches. Single quotes are doubled so the code stays inside the SQL literal, for
        /// example O'X becomes 'O''X'.
        /// </summary>
        private string GetLandTypeName(string MaLoaiDat)
        {
            string TenLD = "";

            string strSQL = "Select Ten_LD From LoaiDat " +
                                " Where  MDSuDung = '" + MaLoaiDat.Replace("'", "''") + "'";

            DatabaseHelper.ConnectDB(strSQL);

            if (DatabaseHelper.oDataSet.Tables.Count > 0)
            {
                DataTable Table = DatabaseHelper.oDataSet.Tables[0];
                if (Table.Rows.Count > 0)
                {
                    DataRow rTemp = Table.Rows[0];
                    TenLD = rTemp["Ten_LD"].ToString().Trim();
                }
                Table.Dispose();
            }

            return TenLD;
        }

        /// <summary>
        /// Starts from the given code and replaces it only with a non-empty MDSuDungGCN, so an
        /// unknown code or an empty column value comes back unchanged.
        /// </summary>
        private string GetLandTypeGcnCode(string MaLoaiDat)
        {
            string MaLD = MaLoaiDat;

            // A query of its own: InsertLandUse has its insert in sqlText while it calls this.
            string strSQL = "Select MDSuDungGCN " +
                      "   From LoaiDat " +
                      " Where  MDSuDung = '" + MaLoaiDat.Replace("'", "''") + "'";

            DatabaseHelper.ConnectDB(strSQL);

            if (DatabaseHelper.oDataSet.Tables.Count > 0)
            {
                DataTable Table = DatabaseHelper.oDataSet.Tables[0];
                if (Table.Rows.Count > 0)
                {
                    if (Table.Rows[0]["MDSuDungGCN"].ToString() != "")
                    {
                        MaLD = Table.Rows[0]["MDSuDungGCN"].ToString();
                    }
                }
                Table.Dispose();
            }

            return MaLD;
        }

        /// <summary>
        /// Concatenates Ma_LD codes with no separator. When the main purpose is ONT or ODT, the
        /// other rows' codes go in front of the main code; otherwise they go after it. Example with
        /// codes a for the main purpose, b for purpose 2 and c for purpose 3: a main of ONT gives
        /// "bca", any other main gives "abc".
        /// </summary>
        private string BuildLandTypeCodes()
        {
            string DSLoaiDat = GetLandTypeCode(purposeCodeTextBox.Text.Trim());
            string DSLoaiDat_sauTach = "";
            if (purpose2GroupBox.Visible)
            {
                if (purpose2ComboBox.Text.Trim() != "")
                {
                    DSLoaiDat_sauTach = GetLandTypeCode(purpose2ComboBox.Text.Trim());
                }

                if (purpose3ComboBox.Text.Trim() != "")
                {
                    DSLoaiDat_sauTach += GetLandTypeCode(purpose3ComboBox.Text.Trim());
                }

                // When purpose 2 matches the main code, its code is dropped, and purpose 3 is
                // added only when it is non-empty and also differs from the main code.
                if (purposeCodeTextBox.Text.Trim() != purpose2ComboBox.Text.Trim())
                {
                    if (purposeCodeTextBox.Text.Trim() == "ONT" || purposeCodeTextBox.Text.Trim() == "ODT")
                    {
                        DSLoaiDat = DSLoaiDat_sauTach + DSLoaiDat;
                    }
                    else
                    {
                        DSLoaiDat = DSLoaiDat + DSLoaiDat_sauTach;
                    }
                }
                else
                {
                    if (purpose3ComboBox.Text.Trim() != "" && purposeCodeTextBox.Text.Trim() != purpose3ComboBox.Text.Trim())
                    {
                        if (purposeCodeTextBox.Text.Trim() == "ONT" || purposeCodeTextBox.Text.Trim() == "ODT")
                        {
                            DSLoaiDat = GetLandTypeCode(purpose3ComboBox.Text.Trim()) + DSLoaiDat;
                        }
                        else
                        {
                            DSLoaiDat = DSLoaiDat + GetLandTypeCode(purpose3ComboBox.Text.Trim());
                        }
                    }
                }
            }

            return DSLoaiDat;
        }

        /// <summary>
        /// Joins the main purpose code with each non-empty purpose 2 and 3 text using "+", for
        /// example "ONT+CLN". Empty rows are skipped, so the result has one to three parts.
        /// </summary>
        private string BuildLandTypeLabel()
        {
            string DSLoaiDat = purposeCodeTextBox.Text.Trim();
            if (purpose2GroupBox.Visible)
            {
                if (purpose2ComboBox.Text.Trim() != "")
                {
                    DSLoaiDat = DSLoaiDat + "+" + purpose2ComboBox.Text.Trim();
                }

                if (purpose3ComboBox.Text.Trim() != "")
                {
                    DSLoaiDat = DSLoaiDat + "+" + purpose3ComboBox.Text.Trim();
                }
            }

            return DSLoaiDat;
        }

        /// <summary>
        /// Same joining rule as BuildLandTypeLabel, applied to the certificate-use boxes.
        /// </summary>
        private string BuildSecondaryLandTypeText()
        {
            string DSLoaiDat = certUseBoxOne.Text.Trim();
            if (purpose2GroupBox.Visible)
            {
                if (certUse2TextBox.Text.Trim() != "")
                {
                    DSLoaiDat = DSLoaiDat + "+" + certUse2TextBox.Text.Trim();
                }

                if (certUse3TextBox.Text.Trim() != "")
                {
                    DSLoaiDat = DSLoaiDat + "+" + certUse3TextBox.Text.Trim();
                }
            }

            return DSLoaiDat;
        }

        /// <summary>
        /// Same joining rule again, applied to the planned-purpose boxes.
        /// </summary>
        private string BuildTertiaryLandTypeText()
        {
            string DSLoaiDat = plannedPurposeTextBox.Text.Trim();
            if (purpose2GroupBox.Visible)
            {
                if (plannedPurpose2TextBox.Text.Trim() != "")
                {
                    DSLoaiDat = DSLoaiDat + "+" + plannedPurpose2TextBox.Text.Trim();
                }

                if (plannedPurpose3TextBox.Text.Trim() != "")
                {
                    DSLoaiDat = DSLoaiDat + "+" + plannedPurpose3TextBox.Text.Trim();
                }
            }

            return DSLoaiDat;
        }

        /// <summary>
        /// Gives one flag per row as "0" or "1". While the group is visible it always has three
        /// parts, even when rows two and three have no purpose; for example checked, unchecked,
        /// checked gives "1+0+1". With the group hidden the result is a single digit.
        /// </summary>
        private string BuildSharedUseFlags()
        {
            string Nha = "0";
            if (sharedUseCheckBox.Checked) Nha = "1";
            if (purpose2GroupBox.Visible)
            {
                if (sharedUse2CheckBox.Checked)
                {
                    Nha += "+1";
                }
                else
                {
                    Nha += "+0";
                }

                if (sharedUse3CheckBox.Checked)
                {
                    Nha += "+1";
                }
                else
                {
                    Nha += "+0";
                }
            }
            return Nha;
        }

        private string BuildMainPurposeFlags()
        {
            // Same layout as BuildSharedUseFlags, but the main flag is "1" unless mainPurposeCheckBox
            // is unchecked.
            string rule_sd = "1";
            if (!mainPurposeCheckBox.Checked) rule_sd = "0";
            // As in BuildSharedUseFlags, rows two and three always add a part while visible, for
            // example "0+1+0".
            if (purpose2GroupBox.Visible)
            {
                if (mainPurpose2CheckBox.Checked)
                {
                    rule_sd += "+1";
                }
                else
                {
                    rule_sd += "+0";
                }

                if (mainPurpose3CheckBox.Checked)
                {
                    rule_sd += "+1";
                }
                else
                {
                    rule_sd += "+0";
                }
            }
            return rule_sd;
        }

        /// <summary>
        /// Returns "55" when no LoaiDat row matches. If a row matches but Ma_LD is empty or null,
        /// the result is "", because a DBNull converts to an empty string.
        /// </summary>
        private string GetLandTypeCode(string MaLoaiDat)
        {
            string MaLD = "55";

            string strSQL = "Select Ma_LD " +
                      "   From LoaiDat " +
                      " Where  MDSuDung = '" + MaLoaiDat.Replace("'", "''") + "'";

            DatabaseHelper.ConnectDB(strSQL);

            if (DatabaseHelper.oDataSet.Tables.Count > 0)
            {
                DataTable Table = DatabaseHelper.oDataSet.Tables[0];
                if (Table.Rows.Count > 0)
                {
                    DataRow rTemp = Table.Rows[0];
                    MaLD = rTemp["Ma_LD"].ToString().Trim();
                }
                Table.Dispose();
            }

            return MaLD;

        }

        /// <summary>
        /// Returns the MSLoaiBienDong of the first row with the given symbol, or "" when nothing
        /// matches. It overwrites the shared sqlText field.
        /// </summary>
        private string GetChangeTypeId(string strKytu)
        {
            string MaBD = "";

            sqlText = "Select MSLoaiBienDong " +
                      "   From LoaiBienDong " +
                      " Where  KyHieuBienDong = '" + strKytu.Replace("'", "''") + "'";

            DatabaseHelper.ConnectDB(sqlText);

            if (DatabaseHelper.oDataSet.Tables.Count > 0)
            {
                DataTable Table = DatabaseHelper.oDataSet.Tables[0];
                if (Table.Rows.Count > 0)
                {
                    if(Table.Rows[0]["MSLoaiBienDong"].ToString() != "")
                    {
                        MaBD = Table.Rows[0]["MSLoaiBienDong"].ToString();
                    }
                }
                Table.Dispose();
            }

            return MaBD;
        }

        /// <summary>
        /// Parses the id to a long first, so non-numeric input returns "" without any query, and
        /// the value goes into the SQL as a bare number. For example "12" produces "Where
        /// MSLoaiBienDong = 12".
        /// </summary>
        private string GetChangeTypeSymbol(string strMa)
        {
            string MaBD = "";

            long maLoaiBD;
            if (!long.TryParse(strMa, out maLoaiBD))
            {
                return MaBD;
            }

            sqlText = "Select KyHieuBienDong " +
                      "   From LoaiBienDong " +
                      " Where  MSLoaiBienDong = " + maLoaiBD;

            DatabaseHelper.ConnectDB(sqlText);

            if (DatabaseHelper.oDataSet.Tables.Count > 0)
            {
                DataTable Table = DatabaseHelper.oDataSet.Tables[0];
                if (Table.Rows.Count > 0)
                {
                    if (Table.Rows[0]["KyHieuBienDong"].ToString() != "")
                    {
                        MaBD = Table.Rows[0]["KyHieuBienDong"].ToString();
                    }
                }
                Table.Dispose();
            }

            return MaBD;
        }

        /// <summary>
        /// Returns two values: index 0 is the residential area and index 1 is the remaining area.
        /// When sharedUseCheckBox is checked, the whole main and split area goes to index 0 and
        /// index 1 is 0. Example: 120 main area, 30 and 50 in the splits, checked gives {200, 0},
        /// unchecked gives {0, 200}.
        /// </summary>
        private double[] CalculateAreas()
        {
            double[] DienIntich = new double[2];
            DienIntich[0] = 0;
            DienIntich[1] = 0;

            double DT_thuaDK = 0;
            double DT_thuaCap = 0;
            double DT_clTach = 0;
            double DT_clIn = 0;
            double DT_nhaO = 0;
            double DT_cl = 0;

            bool bResult = double.TryParse(areaBox.Text.Trim(), out DT_thuaDK);
            bResult = double.TryParse(purpose1AreaTextBox.Text.Trim(), out DT_thuaCap);
            bResult = double.TryParse(purpose2AreaTextBox.Text.Trim(), out DT_clTach);
            bResult = double.TryParse(purpose3AreaTextBox.Text.Trim(), out DT_clIn);
            // The main-purpose area starts out as remaining area; a checked sharedUseCheckBox
            // moves it to the residential slot instead.
            DT_cl = DT_thuaCap;

            if (sharedUseCheckBox.Checked)
            {
                DT_nhaO = DT_thuaCap;
                DT_cl = 0;
            }

            if (purpose2GroupBox.Visible)
            {
                // Split areas count only while the group is visible and only when greater than 0,
                // so zero, negative or unparsable entries add nothing.
                if (DT_clTach > 0)
                {
                    if (sharedUseCheckBox.Checked)
                    {
                        DT_nhaO += DT_clTach;
                    }
                    else
                    {
                        DT_cl += DT_clTach;
                    }
                }

                if (DT_clIn > 0)
                {
                    if (sharedUseCheckBox.Checked)
                    {
                        DT_nhaO += DT_clIn;
                    }
                    else
                    {
                        DT_cl += DT_clIn;
                    }
                }

            }

            DienIntich[0] = DT_nhaO;
            DienIntich[1] = DT_cl;

            return DienIntich;
        }

        /// <summary>
        /// Sums the areas of the rows whose purpose is ONT or ODT. It returns 0 when the group is
        /// hidden or both split areas are 0, even if the main purpose is ONT. Example: main ONT
        /// 100, row two CLN 50, row three ODT 20 gives 100 + 20 = 120.
        /// </summary>
        private double CalculateEligibleArea()
        {
            double DT_KK = 0;

            double DT_thuaDK = 0;
            double DT_thuaCap = 0;
            double DT_cl = 0;
            double DT_clIn_sk = 0;

            bool bResult = double.TryParse(areaBox.Text.Trim(), out DT_thuaDK);
            bResult = double.TryParse(purpose1AreaTextBox.Text.Trim(), out DT_thuaCap);
            bResult = double.TryParse(purpose2AreaTextBox.Text.Trim(), out DT_cl);
            bResult = double.TryParse(purpose3AreaTextBox.Text.Trim(), out DT_clIn_sk);

            if (purpose2GroupBox.Visible)
            {
                if (DT_cl > 0 || DT_clIn_sk >0)
                {
                    // The main area counts only when at least one split area is positive.
                    if (purposeCodeTextBox.Text.Trim() == "ONT" || purposeCodeTextBox.Text.Trim() == "ODT") DT_KK = DT_thuaCap;
                }

                if (DT_cl > 0)
                {
                    if (purpose2ComboBox.Text.Trim() == "ONT" || purpose2ComboBox.Text.Trim() == "ODT") DT_KK += DT_cl;
                }

                if (DT_clIn_sk > 0)
                {
                    if (purpose3ComboBox.Text.Trim() == "ONT" || purpose3ComboBox.Text.Trim() == "ODT") DT_KK += DT_clIn_sk;
                }

            }

            return DT_KK;
        }

        /// <summary>
        /// Starts with the main land-type name. When the group is visible and a split area is
        /// positive, it appends the main area and then each positive split as "; name: area", each
        /// area followed by the separator field. Example with names N1 and N2 and areas 100 and 50:
        /// "N1: 100&lt;separator&gt;; N2: 50&lt;separator&gt;". The areas are formatted with the
        /// current culture.
        /// </summary>
        private string BuildAreaSummary()
        {
            string DoTinh = GetLandTypeName(purposeCodeTextBox.Text.Trim());

            double DT_thuaDK = 0;
            double DT_thuaCap = 0;
            double DT_sauTach = 0;
            double DT_clIn_sk = 0;

            bool bResult = double.TryParse(areaBox.Text.Trim(), out DT_thuaDK);
            bResult = double.TryParse(purpose1AreaTextBox.Text.Trim(), out DT_thuaCap);
            bResult = double.TryParse(purpose2AreaTextBox.Text.Trim(), out DT_sauTach);
            bResult = double.TryParse(purpose3AreaTextBox.Text.Trim(), out DT_clIn_sk);

            if (purpose2GroupBox.Visible)
            {
                if (DT_sauTach > 0 || DT_clIn_sk > 0) DoTinh = DoTinh + ": " + DT_thuaCap + separator;

                if (DT_sauTach > 0)
                {
                    DoTinh = DoTinh + "; " + GetLandTypeName(purpose2ComboBox.Text) + ": " + DT_sauTach + separator;
                }

                if (DT_clIn_sk > 0)
                {
                    DoTinh = DoTinh + "; " + GetLandTypeName(purpose3ComboBox.Text) + ": " + DT_clIn_sk + separator;
                }
            }

            return DoTinh;
        }

        /// <summary>
        /// Builds the use-period text. It starts with the main period, which gets a "name: " prefix
        /// only when a split area is positive and the period is non-empty. Example: main period P1
        /// and row-two period P2 with area 50 gives "N1: P1; N2: P2". If the main period is empty,
        /// the result is "N2: P2".
        /// </summary>
        private string BuildOwnerSummary()
        {
            string GioiHanSD = usePeriodTextBox.Text.Trim();

            double DT_thuaDK = 0;
            double DT_thuaCap = 0;
            double DT_sauTach = 0;
            double DT_clIn_sk = 0;

            bool bResult = double.TryParse(areaBox.Text.Trim(), out DT_thuaDK);
            bResult = double.TryParse(purpose1AreaTextBox.Text.Trim(), out DT_thuaCap);
            bResult = double.TryParse(purpose2AreaTextBox.Text.Trim(), out DT_sauTach);
            bResult = double.TryParse(purpose3AreaTextBox.Text.Trim(), out DT_clIn_sk);

            if (purpose2GroupBox.Visible)
            {
                if (DT_sauTach > 0 || DT_clIn_sk > 0)
                {
                    if (GioiHanSD != "")
                    {
                        GioiHanSD = GetLandTypeName(purposeCodeTextBox.Text) + ": " + GioiHanSD;
                    }
                }
                
                if (DT_sauTach > 0)
                {
                    if (usePeriod2TextBox.Text.Trim() != "")
                    {
                        if (GioiHanSD != "")
                        {
                            GioiHanSD = GioiHanSD + "; " + GetLandTypeName(purpose2ComboBox.Text) + ": " + usePeriod2TextBox.Text.Trim();
                        }
                        else
                            GioiHanSD = GioiHanSD + GetLandTypeName(purpose2ComboBox.Text) + ": " + usePeriod2TextBox.Text.Trim();
                    }
                }

                if (DT_clIn_sk > 0)
                {
                    if (usePeriod3TextBox.Text.Trim() != "")
                    {
                        if (GioiHanSD != "")
                        {
                            GioiHanSD = GioiHanSD + "; " + GetLandTypeName(purpose3ComboBox.Text) + ": " + usePeriod3TextBox.Text.Trim();
                        }
                        else
                            GioiHanSD = GioiHanSD + GetLandTypeName(purpose3ComboBox.Text) + ": " + usePeriod3TextBox.Text.Trim();
                    }
                }
            }

            return GioiHanSD;
        }

        /// <summary>
        /// Returns one more than the largest DonDangKy for the current commune, for example a
        /// maximum of 41 gives 42. An empty table, a null maximum or a value that does not parse as
        /// Int32 leaves the count at 0, so the result is 1.
        /// </summary>
        private Int32 GetNextRegistrationNumber()
        {
            Int32 So_Don = 0;
            string strDon = "0";

            sqlText = "Select Max(DonDangKy) as ddk " +
                      "   From DangKy " +
                      " Where  MSXa = '" + ("" + GlobalDefining.strMaXa).Replace("'", "''") + "'";

            DatabaseHelper.ConnectDB(sqlText);

            if (DatabaseHelper.oDataSet.Tables.Count > 0)
            {
                DataTable Table = DatabaseHelper.oDataSet.Tables[0];
                if (Table.Rows.Count > 0)
                {
                    if (Table.Rows[0]["ddk"].ToString() != "")
                    {
                        strDon = Table.Rows[0]["ddk"].ToString();
                    }
                }
                Table.Dispose();
            }

            Int32.TryParse(strDon, out So_Don);
            So_Don++;

            return So_Don;
        }

        /// <summary>
        /// Builds the origin text with areas in m2. The main origin uses the combo's displayed text
        /// as is, while rows two and three are passed through GetOriginName, which maps an
        /// abbreviation to its full name.
        /// </summary>
        private string BuildAreaText()
        {
            string Ten_CQ = originComboBox.Text.Trim();

            double DT_thuaDK = 0;
            double DT_thuaCap = 0;
            double DT_sauTach = 0;
            double DT_clIn = 0;

            bool bResult = double.TryParse(areaBox.Text.Trim(), out DT_thuaDK);
            bResult = double.TryParse(purpose1AreaTextBox.Text.Trim(), out DT_thuaCap);
            bResult = double.TryParse(purpose2AreaTextBox.Text.Trim(), out DT_sauTach);
            bResult = double.TryParse(purpose3AreaTextBox.Text.Trim(), out DT_clIn);

            if (purpose2GroupBox.Visible)
            {
                // The main area is appended only when a split area is positive; otherwise the
                // result is just the origin text.
                if (DT_sauTach > 0 || DT_clIn > 0) Ten_CQ = Ten_CQ + ": " + DT_thuaCap + " m2";
                if (DT_sauTach > 0)
                {
                    Ten_CQ = Ten_CQ + "; " + GetOriginName(origin2ComboBox.Text) + ": " + DT_sauTach + " m2";
                }
                if (DT_clIn > 0)
                {
                    Ten_CQ = Ten_CQ + "; " + GetOriginName(origin3ComboBox.Text) + ": " + DT_clIn + " m2";
                }
            }
            return Ten_CQ;
        }

        /// <summary>
        /// Parses tensdi as a total, nguon as the first area and dtsdi as a third area, then
        /// reports the rest as the second area. Example: tensdi "200", nguon "120", dtsdi "30"
        /// gives 200 - 120 - 30 = 50, so the text reads "name: 120m2; dtsd: 50 m2; name: 30 m2".
        /// The first area is printed from the nguon text itself, not from the parsed number.
        /// </summary>
        private string BuildOriginAreaText(string nguon, string tensd, string tensdi, string dtsd, string dtsdi, string nguonC)
        {
            string Ten = "";

            double dtS = 0;
            double dt = 0;
            double dtC = 0;

            bool bResult = double.TryParse(tensdi, out dtS);
            bResult = double.TryParse(nguon, out dt);
            bResult = double.TryParse(dtsdi, out dtC);

            dtS = dtS - dt - dtC;

            Ten = GetOriginName(tensd) + ": " + nguon + "m2; " +
                  dtsd + ": " + dtS + " m2";

            // The third part is left out when dtC is 0, which includes an empty or unparsable
            // dtsdi.
            if (dtC != 0)
            {
                Ten = Ten + "; " + GetOriginName(nguonC) + ": " + dtC + " m2";
            }

            return Ten;
        }

        /// <summary>
        /// Maps a NguonGocTat abbreviation to its NguonGoc name and returns the input unchanged
        /// when there is no match or the name is empty. It overwrites sqlText.
        /// </summary>
        private string GetOriginName(string NguonGoc)
        {
            string Ten = NguonGoc;

            sqlText = "Select NguonGoc " +
                      "   From NguonGoc " +
                      " Where  NguonGocTat = '" + NguonGoc.Replace("'", "''") + "'";

            DatabaseHelper.ConnectDB(sqlText);

            if (DatabaseHelper.oDataSet.Tables.Count > 0)
            {
                DataTable Table = DatabaseHelper.oDataSet.Tables[0];
                if (Table.Rows.Count > 0)
                {
                    if (Table.Rows[0]["NguonGoc"].ToString() != "")
                    {
                        Ten = Table.Rows[0]["NguonGoc"].ToString();
                    }
                }
                Table.Dispose();
            }

            return Ten;

        }

        private void OnOriginSelected(object sender, EventArgs e)
        {
            // Every combo handler here acts only while boCheckCbo is true, so setting that flag to
            // false lets code change the combos without rewriting text or moving focus.
            if (boCheckCbo)
            {
                if (autoFillOriginCheckBox.Checked)
                {
                    landUseOriginTextBox.Text = BuildAreaText();
                }
                // Any exception while reading SelectedValue, such as a null when nothing is
                // selected, is ignored, and originCodeTextBox keeps its previous text.
                try
                {
                    originCodeTextBox.Text = originComboBox.SelectedValue.ToString();
                }
                catch { }

                if (purpose2GroupBox.Visible)
                {
                    purpose2ComboBox.Focus();
                }
                else
                {
                    landUseOriginTextBox.Focus();
                }
            }

        }

        private void OnSecondAreaChanged(object sender, EventArgs e)
        {
            if (boCheckCbo)
            {
                // The origin text is rebuilt whenever the row-two origin changes, so it always
                // reflects all three rows.
                if (autoFillOriginCheckBox.Checked)
                {
                    landUseOriginTextBox.Text = BuildAreaText();
                }

                certUse2TextBox.Focus();
            }
        }

        private void OnThirdAreaChanged(object sender, EventArgs e)
        {
            if (boCheckCbo)
            {
                // Same refresh as for row two, then focus moves to the row-three certificate use.
                if (autoFillOriginCheckBox.Checked)
                {
                    landUseOriginTextBox.Text = BuildAreaText();
                }
                certUse3TextBox.Focus();
            }
        }

        private void OnVillageFilterChanged(object sender, EventArgs e)
        {
            // Clears sqlText before building the filter, so a query left there by an earlier
            // lookup is not passed on.
            sqlText = "";

            // When the combo shows the literal text compared here, no filter condition is added
            // and the form fields are not reset.
            if (hamletFilterComboBox.Text.Trim() != "- TÊt c¶ th«n(Êp, khu phè) -")
            {
                ResetFormFields();
                sqlText = sqlText + " and  Dia_DanhO = '" + hamletFilterComboBox.Text.Trim().Replace("'", "''") + "' ";
            }
            LoadData(sqlText,"","");
        }

        /// <summary>
        /// Copies the place code from the combo. When a spouse name is present and the place is not
        /// one of the three literal spellings, it fills the spouse address; for example house "12",
        /// place "P" and province "V" give "12,P, V". Every exception is swallowed, so a missing
        /// selection leaves the fields as they were.
        /// </summary>
        private void OnPlaceNameSelected(object sender, EventArgs e)
        {
            try
            {
                placeCodeTextBox.Text = placeNameComboBox.SelectedValue.ToString();
                placeNameComboBox.SelectedValue = placeCodeTextBox.Text;

                if (spouseNameTextBox.Text != "")
                {
                    if (placeNameComboBox.Text != "x©m canh" && placeNameComboBox.Text != "X©m canh" && placeNameComboBox.Text != "X©m Canh")
                    {
                        if (houseNumberTextBox.Text != "")
                        {
                            // The location is joined as the house number, then the place name,
                            // then the province.
                            spouseAddressTextBox.Text = houseNumberTextBox.Text + "," + placeNameComboBox.Text + ", " + provinceName;
                        }
                        else
                        {
                            spouseAddressTextBox.Text = placeNameComboBox.Text + ", " + provinceName;
                        }
                        nationalityTextBox.Focus();
                    }
                    else
                    {
                        nationalityTextBox.Focus();
                        spouseAddressTextBox.Text = "";
                    }
                }
                else
                {
                    // Unlike the spouse branch above, these comparisons trim the text.
                    // ownerAddressTextBox is cleared except for the listed spellings, and the
                    // spouse address is always cleared on this branch.
                    if (placeNameComboBox.Text.Trim() != "X©m canh" && placeNameComboBox.Text.Trim() != "x©m canh" && placeNameComboBox.Text.Trim() != "X©m Canh")
                    {
                        ownerAddressTextBox.Text = "";
                        nationalityTextBox.Focus();
                    }
                    else
                    {
                        nationalityTextBox.Focus();
                    }
                    spouseAddressTextBox.Text = "";
                }
            }
            catch
            {
            }
        }

        private void OnParcelPlaceNameSelected(object sender, EventArgs e)
        {
            try
            {
                parcelPlaceCodeTextBox.Text = parcelPlaceNameComboBox.SelectedValue.ToString();
                ownershipFormComboBox.Focus();
            }
            catch { }
        }

        /// <summary>
        /// GetChangeTypeSymbol returns "" for a non-numeric value, so the symbol box is blanked
        /// rather than raising an error.
        /// </summary>
        private void OnChangeTypeSelected(object sender, EventArgs e)
        {
            try
            {
                changeSymbolTextBox.Text = GetChangeTypeSymbol(changeTypeComboBox.SelectedValue.ToString());
                changeDateTextBox.Focus();
            }
            catch { }
        }

        private void OnOrgPlaceNameSelected(object sender, EventArgs e)
        {
            try
            {
                orgPlaceCodeTextBox.Text = orgPlaceNameComboBox.SelectedValue.ToString();
                orgTelephoneTextBox.Focus();
            }
            catch { }
        }

        /// <summary>
        /// Maps the certificate type to the enabled print buttons: "0" enables new only and turns
        /// auto-fill off; "1" enables reissue only; "2" enables change only; any other value
        /// enables new and change. Every value except "0" turns auto-fill on.
        /// </summary>
        private void OnRegistrationTypeChanged(object sender, EventArgs e)
        {
            string Loai_GCN = applicationTypeComboBox.SelectedValue.ToString();
            if (Loai_GCN == "0")
            {
                xpButtonPrintNewApplication.Enabled = true;
                autoFillOriginCheckBox.Checked = false;
                xpButtonPrintReissueApplication.Enabled = false;
                xpButtonPrintChangeApplication.Enabled = false;
            }
            else
            {
                if (Loai_GCN == "1")
                {
                    xpButtonPrintNewApplication.Enabled = false;
                    xpButtonPrintReissueApplication.Enabled = true;
                    xpButtonPrintChangeApplication.Enabled = false;
                }
                else
                    if (Loai_GCN == "2")
                    {
                        xpButtonPrintNewApplication.Enabled = false;
                        xpButtonPrintReissueApplication.Enabled = false;
                        xpButtonPrintChangeApplication.Enabled = true;
                    }
                    else
                    {
                        xpButtonPrintNewApplication.Enabled = true;
                        xpButtonPrintReissueApplication.Enabled = false;
                        xpButtonPrintChangeApplication.Enabled = true;
                    }
                autoFillOriginCheckBox.Checked = true;
            }

            // The report style is "CT" unless userTypeCodeTextBox holds "1". In that case it is "CH"
            // for type "0" and "CS" for the others.
            if (userTypeCodeTextBox.Text.Trim() != "1")
            {
                certificateIssuerComboBox.Text = "CT";
            }
            else
            {
                if (Loai_GCN == "0")
                {
                    certificateIssuerComboBox.Text = "CH";
                }
                else
                {
                    certificateIssuerComboBox.Text = "CS";
                }
            }

        }

        /// <summary>
        /// Each call opens a new non-modal window, so repeated clicks open more windows.
        /// </summary>
        private void OpenUserForm(object sender, EventArgs e)
        {
            frmUser f1 = new frmUser();
            f1.Show();
        }

        /// <summary>
        /// Same pattern as OpenUserForm: a fresh non-modal window on every call.
        /// </summary>
        private void OpenInspectionUnitForm(object sender, EventArgs e)
        {
            frmDonViKiemDinh f1 = new frmDonViKiemDinh();
            f1.Show();
        }

        /// <summary>
        /// Same pattern again: each call opens its own non-modal window.
        /// </summary>
        private void OpenSurveyUnitForm(object sender, EventArgs e)
        {
            frmDonViDoVe f1 = new frmDonViDoVe();
            f1.Show();
        }
    }
}
