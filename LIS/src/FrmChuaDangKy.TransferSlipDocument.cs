/*
 * Builds a transfer slip for one land parcel as a Word document and opens it for the user.
 * PrintTransferSlip reads the joined owner and parcel row for the current commune code, the form's
 * mapNumber and its parcelNumber. It turns that row's columns into display strings, keeping dotted
 * placeholders where a value is missing. It then starts a hidden Word, creates a document from a
 * template and types each recognised MERGEFIELD's value in place of that field. The document is
 * saved under a per-commune folder and opened through the shell, and a finally block closes the
 * shared reader and connection and quits Word if the normal shutdown was not reached.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics;

using Data;
using LIS;
using LIS.Components;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace LIS
{
    public partial class FrmChuaDangKy : Form
    {
        /// <summary>
        /// Reads one parcel record and produces its slip; it uses the form-level command, reader,
        /// wordApp and wordDocument fields, so nothing else should use them while it runs. If no
        /// row matches, no document is created and only the finally block runs.
        /// </summary>
        private void PrintTransferSlip(object sender, EventArgs e)
        {
            command = new OleDbCommand();
            // The connection is opened before the try, so a failure to open skips the finally
            // block and leaves nothing to close.
            processData.oConnect.Open();
            // Holds the Word instance only while it may still need quitting; the finally block
            // quits it when this is still non-null.
            Microsoft.Office.Interop.Word._Application startedWord = null;
            try
            {
            // Joins owners to parcels on Ma_CSD and filters by commune, map sheet and parcel
            // number, so each row pairs one owner with that parcel.
            query = "select  * from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD  ";
            query = query + " and a.Ma_Xa = ?";
            query = query + " and SH_BD = ? and Ma_Thua = ?";
            command = new OleDbCommand(query, processData.oConnect);
            // OleDb binds the '?' markers by position, not by name, so these three AddWithValue
            // calls must stay in the same order as the markers in the query.
            command.Parameters.AddWithValue("@MaXa", GlobalDefining.strMaXa);
            command.Parameters.AddWithValue("@SoTo", mapNumber);
            command.Parameters.AddWithValue("@Thua", parcelNumber);
            reader = command.ExecuteReader();
            // Only the first matching row is used; any further owners of the same parcel are
            // ignored.
            if (reader.Read())
            {
                // These dotted strings are the printed defaults; each one is overwritten only when
                // the record supplies a usable value.
                string LoaiDuong = " …………………………………";
                string ViTri = " ";
                string ViTriThua = "………………………………";
                string Kep1 = "";
                string Kep2 = "";
                string ThoiHan2 = "";
                string ThoiHan = "";
                string ThoiDiemSuDung = "……/……/…….";
                string CapNha = "………………";
                string DienTichSan = "……………………………………………………………………";
                string DienTichXayDung = "………………………………………………………………………";
                string SoTang = "…………………………………";
                string KetCau = "…………………………………";
                string LoaiNha = "………………………………";
                string NamHoanThanh = "…………………………………………………";
                string SoHuuChung = "……………….";
                string SoHuuRieng = "……………………";
                string SDChung = "……………….";
                string SDRieng = "……………………";
                string DienThoai = "……………………";
                string HoTenVoChong = "";

                string strVoChong = "Hộ ông";
                string HoOnBa = "Ông";
                string Gioi_Tinh = "bà";
                // Convert.ToBoolean accepts only "True" or "False" text in any case, so a null or
                // empty CHUHO or Gioi_Tinh value throws FormatException and ends the method
                // through the finally block.
                if (System.Convert.ToBoolean(reader["CHUHO"].ToString()) == true)
                {
                    if (System.Convert.ToBoolean(reader["Gioi_Tinh"].ToString()) == true)
                    {
                        strVoChong = "Hộ ông";
                        HoOnBa = "ông";
                        Gioi_Tinh = "bà";
                    }
                    else
                    {
                        strVoChong = "Hộ bà";
                        HoOnBa = "bà";
                        Gioi_Tinh = "ông";
                    }
                }
                else
                {
                    // When the owner is not a household head, the sex comes from the form's
                    // maleCheck box rather than from the record.
                    if (maleCheck.Checked == true)
                    {
                        strVoChong = "Ông ";
                        HoOnBa = "ông";
                        Gioi_Tinh = "bà";
                    }
                    else
                    {
                        strVoChong = "Bà";
                        HoOnBa = "bà";
                        Gioi_Tinh = "ông";
                    }
                }
                // Family name and given name are joined before conversion, and the result is
                // printed upper-cased in the HoTen field.
                string HoTen1 = reader["Ho_CSD"].ToString() + " " + reader["Ten_CSD"].ToString();
                HoTen1 = textFormatter.ConvertToUnicode(HoTen1);
                // With a spouse name present, Gioi_Tinh becomes the joining phrase, for example
                // "và bà " after a male owner, so the slip reads owner, then spouse; with no
                // spouse both fields print a single space.
                if (reader["HO_TEN(V/C)"].ToString() != "")
                {
                    Gioi_Tinh = "và " + Gioi_Tinh + " ";
                    HoTenVoChong = textFormatter.ConvertToUnicode(reader["HO_TEN(V/C)"].ToString()).ToUpper();
                }
                else { Gioi_Tinh = " "; HoTenVoChong = " "; }

                // Address rule: if Dia_DanhO matches one of the listed literals, the full Dia_Chi
                // column is used as it is. Otherwise SoNha is prefixed and the province name
                // appended, so SoNha "12" with place "A" gives "12 A, " plus provinceName, all
                // then passed through ConvertToUnicode.
                string DiaChi = reader["Dia_DanhO"].ToString().Trim();
                if (DiaChi == "X©m canh" || DiaChi == "X©m canh" || DiaChi == "x©m canh")
                {
                    DiaChi = reader["Dia_Chi"].ToString();
                }
                else
                {
                    if (reader["SoNha"].ToString() != "") DiaChi = reader["SoNha"].ToString() + " " + DiaChi;
                    DiaChi = DiaChi + ", " + provinceName;
                }
                DiaChi = textFormatter.ConvertToUnicode(DiaChi);
                string DiaChiDat = textFormatter.ConvertToUnicode(reader["Dia_Danh"].ToString() + ", " + provinceName);
                // strMDSD and ThuaDat both start as the trimmed land-use code; strMDSD is rebuilt
                // below into the printed description, while ThuaDat keeps the raw code for the
                // length checks.
                string strMDSD = reader["Ma_MDSD"].ToString().Trim();
                string ThuaDat = reader["Ma_MDSD"].ToString().Trim();
                // For these area and ownership columns, both an empty value and "0" keep the
                // placeholder, so a zero area is never printed as a number.
                if (reader["dienTichSan"].ToString().Trim() != "" && reader["dienTichSan"].ToString().Trim() != "0") DienTichSan = reader["dienTichSan"].ToString().Trim();
                if (reader["dienTichXayDung"].ToString().Trim() != "" && reader["dienTichXayDung"].ToString().Trim() != "0") DienTichXayDung = reader["dienTichXayDung"].ToString().Trim();
                if (reader["HinhThucSoHuuRieng"].ToString().Trim() != "" && reader["HinhThucSoHuuRieng"].ToString().Trim() != "0") SoHuuRieng = reader["HinhThucSoHuuRieng"].ToString().Trim();
                if (reader["HinhThucSoHuuChung"].ToString().Trim() != "" && reader["HinhThucSoHuuChung"].ToString().Trim() != "0") SoHuuChung = reader["HinhThucSoHuuChung"].ToString().Trim();
                if (reader["HinhThucSuDungChung"].ToString().Trim() != "" && reader["HinhThucSuDungChung"].ToString().Trim() != "0") SDChung = reader["HinhThucSuDungChung"].ToString().Trim();
                else SDChung = "không";
                if (reader["HinhThucSuDungRieng"].ToString().Trim() != "" && reader["HinhThucSuDungRieng"].ToString().Trim() != "0") SDRieng = reader["HinhThucSuDungRieng"].ToString().Trim();
                // These columns check only for empty text, so a stored "0" is printed as it is.
                if (reader["CapHang"].ToString().Trim() != "") CapNha = reader["CapHang"].ToString().Trim();
                if (reader["KetCau"].ToString().Trim() != "") KetCau = textFormatter.ConvertToUnicode(reader["KetCau"].ToString().Trim());
                if (reader["LoaiNha"].ToString().Trim() != "") LoaiNha = textFormatter.ConvertToUnicode(reader["LoaiNha"].ToString().Trim());
                if (reader["soTang"].ToString().Trim() != "") SoTang = reader["soTang"].ToString().Trim();
                if (reader["dienThoai"].ToString().Trim() != "") DienThoai = reader["dienThoai"].ToString().Trim();
                if (reader["ThoiDiemSuDungDat"].ToString().Trim() != "") ThoiDiemSuDung = textFormatter.ConvertToUnicode(reader["ThoiDiemSuDungDat"].ToString().Trim());

                if (DienTichSan == "") DienTichSan = "  ";
                if (CapNha == "") CapNha = "  ";

                // A combined code is split into its first three characters and the three starting
                // at index 4, for example "ABC*XYZ" gives Kep1 "ABC" and Kep2 "XYZ".
                if (ThuaDat.Length > 5) { Kep1 = ThuaDat.Substring(0, 3); Kep2 = ThuaDat.Substring(4, 3); }

                string Dien_Tich = reader["Dien_Tich"].ToString().Trim();
                if (Dien_Tich == "") Dien_Tich = " . . . ";
                // The certificate serial is rebuilt as NoiCapGCN plus the parsed number padded to
                // five digits: SoGCN "42" gives the issuer code plus "00042", and 12345 or more
                // gets no padding. Text that does not parse becomes 0, giving "00000", and any
                // leading zeros or letters in the stored value are dropped.
                string SoSerial = reader["SoGCN"].ToString().Trim();
                string NoiCap = reader["NoiCapGCN"].ToString().Trim();
                int SoPhat = 0;
                int.TryParse(SoSerial, out SoPhat);
                if (SoPhat < 10)
                {
                    SoSerial = NoiCap + "0000" + SoPhat;
                }
                else
                {
                    if (SoPhat < 100)
                    {
                        SoSerial = NoiCap + "000" + SoPhat;
                    }
                    else
                    {
                        if (SoPhat < 1000)
                        {
                            SoSerial = NoiCap + "00" + SoPhat;
                        }
                        else
                        {
                            if (SoPhat < 10000)
                            {
                                SoSerial = NoiCap + "0" + SoPhat;
                            }
                            else { SoSerial = NoiCap + SoPhat; }
                        }
                    }
                }
                // Term of use. An empty HanSuDung gives the dotted placeholder. A plain ONT/ODT
                // code gives "Lâu dài". A combined code lists the first code's name with its
                // term, then the second code's name with HanSuDung. Any other code prints HanSuDung as it
                // is.
                if (reader["HanSuDung"].ToString().Trim() != "")
                {
                    if (reader["Ma_MDSD"].ToString().Trim() != "ONT" && reader["Ma_MDSD"].ToString().Trim() != "ODT")
                    {
                        // Reading both three-character parts needs a code of at least seven
                        // characters.
                        if (reader["Ma_MDSD"].ToString().Trim().Length > 5)
                        {
                            string LoaiDat, KhongNha1;
                            LoaiDat = strMDSD.Substring(0, 3);
                            KhongNha1 = strMDSD.Substring(4, 3);
                            ThoiHan2 = textFormatter.ConvertToUnicode(GetLandTypeName(LoaiDat));
                            if (LoaiDat == "ONT" || LoaiDat == "ODT")
                            {
                                ThoiHan2 = ThoiHan2 + ": Lâu dài";
                            }
                            else
                            {
                                ThoiHan2 = ThoiHan2 + ": " + reader["HanSuDung2"].ToString().Trim();
                            }
                            ThoiHan2 = ThoiHan2 + "; " + textFormatter.ConvertToUnicode(GetLandTypeName(KhongNha1)) + ": " + textFormatter.ConvertToUnicode(reader["HanSuDung"].ToString().Trim());
                        }
                        else
                        {
                            ThoiHan2 = textFormatter.ConvertToUnicode(reader["HanSuDung"].ToString().Trim());
                        }
                    }
                    else
                    {
                        ThoiHan2 = "Lâu dài";
                    }
                }
                else
                {
                    ThoiHan2 = "";
                }
                if (ThoiHan2 == "") ThoiHan2 = "…………………………………………………………………";
                // The land-type name of the whole code fills the LoaiDat field and also prefixes
                // the use description built below.
                ViTri = textFormatter.ConvertToUnicode(GetLandTypeName(reader["Ma_MDSD"].ToString().Trim()).Trim());

                // For a code longer than seven characters, '*' separators become spaces, the ends
                // are trimmed and inner spaces become '+', so "ABC*XYZ" prints as the type name
                // followed by "(ABC+XYZ)"; shorter codes print the name and the code unchanged in
                // brackets.
                if (ThuaDat != "")
                {
                    if (ThuaDat.Length > 7)
                    {
                        string LoaiDat, KhongNha1;
                        LoaiDat = strMDSD.Substring(0, 3);
                        KhongNha1 = strMDSD.Substring(4, 3);
                        strMDSD = ThuaDat.Replace('*', ' ').Trim().Replace(' ', '+');
                        strMDSD = ViTri + " (" + strMDSD + ")";
                        // When a residential area is recorded, the second type's area is derived
                        // as total minus residential, for example Dien_Tich 350 and DienTichTho
                        // 200 print 200 m2 for the first code and 150 m2 for the second. A total
                        // that fails to parse counts as 0 and yields a negative remainder.
                        if (reader["DienTichTho"].ToString().Trim() != "" && reader["DienTichTho"].ToString().Trim() != "0")
                        {
                            strMDSD = strMDSD + ", trong đó diện tích đất ở (" + LoaiDat + ") là: " + reader["DienTichTho"].ToString().Trim() + " m2";
                            double HM1, HM2, HM3;
                            HM1 = 0; HM2 = 0; HM3 = 0;
                            double.TryParse(reader["Dien_Tich"].ToString().Trim(), out HM3);
                            double.TryParse(reader["DienTichTho"].ToString().Trim(), out HM1);
                            HM2 = HM3 - HM1;
                            strMDSD = strMDSD + "," + textFormatter.ConvertToUnicode(GetLandTypeName(KhongNha1)) + "(" + KhongNha1 + ") là: " + HM2 + " m2";
                        }
                    }
                    else
                    {
                        strMDSD = ViTri + " (" + strMDSD + ")";
                    }
                }
                // Word runs hidden; startedWord is set at once so that any failure from here on
                // still lets the finally block quit this instance.
                wordApp = new Microsoft.Office.Interop.Word.Application();
                startedWord = wordApp;
                wordDocument = null;
                wordApp.Visible = false;
                wordDocument = wordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
                // The slip layout comes from the .dot template in the Template folder beside the
                // executable; the document created from it replaces the one assigned just before.
                object oTemplate = Application.StartupPath + "\\Template\\PhieuChuyenTTDC.dot";
                wordDocument = wordApp.Documents.Add(ref oTemplate, ref missing, ref missing, ref missing);
                int i = 0;

                foreach (Microsoft.Office.Interop.Word.Field tmpField in wordDocument.Fields)
                {
                    i++;
                    // The field code text has the form " MERGEFIELD Name \* switches", so the name
                    // sits between the eleven-character " MERGEFIELD" prefix and the first
                    // backslash.
                    Microsoft.Office.Interop.Word.Range rngFieldCode = tmpField.Code;
                    String fieldText = rngFieldCode.Text;

                    if (fieldText.StartsWith(" MERGEFIELD"))
                    {
                        // Xac dinh ten Field trong Bieu mau word
                        Int32 endMerge = fieldText.IndexOf("\\");
                        // Every template merge field must carry a backslash switch: without one
                        // IndexOf returns -1, the length goes negative and Substring throws.
                        String fieldName = fieldText.Substring(11, endMerge - 11);
                        fieldName = fieldName.Trim();
                        // Cho doi tuong Field dang duyet la Active
                        if (fieldName == "Ngay")
                        {
                            // Selecting the field and typing puts the text where the field was, so
                            // each recognised field is filled once; names with no matching branch
                            // stay in the document as fields.
                            tmpField.Select();
                            // Day, month and year come from the clock at print time and have no
                            // zero padding, so 5 March gives "5" and "3".
                            wordApp.Selection.TypeText(DateTime.Now.Day.ToString());
                        }
                        if (fieldName == "Thang")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(DateTime.Now.Month.ToString());
                        }
                        if (fieldName == "Nam")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(DateTime.Now.Year.ToString());
                        }
                        if (fieldName == "HoOngBa")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(strVoChong);
                        }
                        if (fieldName == "HoTen")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(HoTen1.ToUpper());
                        }
                        if (fieldName == "GioiTinh2")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(Gioi_Tinh);
                        }
                        if (fieldName == "HoTenVoChong")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(HoTenVoChong.ToUpper());
                        }
                        if (fieldName == "DiaChi")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(DiaChi);
                        }
                        // Map-sheet and parcel numbers are read straight from the record and fall
                        // back to spaced dots when empty.
                        if (fieldName == "ThuaDat")
                        {
                            tmpField.Select();
                            if (reader["Ma_Thua"].ToString().Trim() != "")
                            {
                                wordApp.Selection.TypeText(reader["Ma_Thua"].ToString().Trim());
                            }
                            else { wordApp.Selection.TypeText(" . . . . . "); }
                        }
                        if (fieldName == "ToBanDo")
                        {
                            tmpField.Select();
                            if (reader["SH_BD"].ToString().Trim() != "")
                            {
                                wordApp.Selection.TypeText(reader["SH_BD"].ToString().Trim());
                            }
                            else { wordApp.Selection.TypeText(" . . . . . "); }

                        }
                        if (fieldName == "DienTich")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(Dien_Tich);
                        }
                        if (fieldName == "LoaiDat")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(ViTri);
                        }
                        if (fieldName == "MDSD")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(strMDSD);
                        }
                        if (fieldName == "SDChung")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(SDChung);
                        }
                        if (fieldName == "SDRieng")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(SDRieng);
                        }
                        if (fieldName == "Kep1")
                        {
                            tmpField.Select();
                            if (Kep1 != "")
                            {
                                wordApp.Selection.TypeText(Kep1);
                            }
                            else
                            {
                                wordApp.Selection.TypeText(" ");
                            }
                        }
                        if (fieldName == "Kep2")
                        {
                            tmpField.Select();
                            if (Kep2 != "")
                            {
                                wordApp.Selection.TypeText(Kep2);
                            }
                            else
                            {
                                wordApp.Selection.TypeText(" ");
                            }
                        }
                        if (fieldName == "ViTri")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(ViTriThua);
                        }
                        if (fieldName == "LoaiDuong")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(LoaiDuong);
                        }
                        if (fieldName == "DiaChiDat")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(DiaChiDat);
                        }
                        if (fieldName == "TenXa")
                        {
                            tmpField.Select();
                            // The commune and district names go through ConvertToUnicode; the
                            // fields ending in 2 take the same text upper-cased.
                            wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeFullName));
                        }
                        if (fieldName == "TenXa2")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeFullName).ToUpper());
                        }
                        if (fieldName == "TenHuyen")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(districtName));
                        }
                        if (fieldName == "TenHuyenDayDu")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(districtFullName));
                        }
                        if (fieldName == "TenHuyenDayDu2")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(districtFullName).ToUpper());
                        }
                        if (fieldName == "NguonGoc")
                        {
                            tmpField.Select();
                            if (reader["NguonGoc"].ToString().Trim() != "")
                            {
                                wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(reader["NguonGoc"].ToString().Trim()));
                            }
                            else { wordApp.Selection.TypeText("……………………………………………………………………………………"); }


                        }
                        // The ThoiHan field receives the term text assembled from HanSuDung above.
                        if (fieldName == "ThoiHan")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(ThoiHan2);
                        }
                        if (fieldName == "ThoiHan2")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(ThoiHan);
                        }
                        // Receives the padded serial built from SoGCN and NoiCapGCN.
                        if (fieldName == "SoGCN")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(SoSerial);

                        }
                        if (fieldName == "CapNha")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(CapNha);

                        }
                        if (fieldName == "DienTichSan")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(DienTichSan);

                        }
                        if (fieldName == "DienTichXayDung")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(DienTichXayDung);

                        }
                        if (fieldName == "SoHuuChung")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(SoHuuChung);

                        }
                        if (fieldName == "SoHuuRieng")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(SoHuuRieng);

                        }
                        if (fieldName == "SoTang")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(SoTang);

                        }
                        if (fieldName == "KetCau")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(KetCau);

                        }
                        if (fieldName == "LoaiNha")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(LoaiNha);

                        }
                        if (fieldName == "ThoiDiemSuDung")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(ThoiDiemSuDung);

                        }
                        if (fieldName == "DienThoai")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(DienThoai);

                        }
                        if (fieldName == "NamHoanThanh")
                        {
                            tmpField.Select();
                            wordApp.Selection.TypeText(NamHoanThanh);

                        }
                        if (fieldName == "NgayKy")
                        {
                            tmpField.Select();
                            // The issue date is printed as stored text, and an empty value or "0"
                            // prints a dotted gap instead.
                            if (reader["NgayCapGCN"].ToString().Trim() != "" && reader["NgayCapGCN"].ToString().Trim() != "0")
                            {
                                wordApp.Selection.TypeText(reader["NgayCapGCN"].ToString().Trim());
                            }
                            else
                            {
                                wordApp.Selection.TypeText(" . . . . . . . ");
                            }
                        }
                    }
                }

                // The saved file is named from map sheet and parcel, for example sheet 5 and
                // parcel 120 give "5-120-PhieuChuyenTTDC.doc", so printing the same parcel again
                // writes to the same path.
                string sFileName22 = reader["SH_BD"].ToString().Trim() + "-" + reader["Ma_Thua"].ToString().Trim();
                // Slips are kept per commune in a PhieuChuyen folder under the startup path, which
                // is created on first use.
                if (!Directory.Exists(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuChuyen\\"))
                {
                    System.IO.Directory.CreateDirectory(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuChuyen\\");
                }
                string FormFolder = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuChuyen\\";
                if (!Directory.Exists(FormFolder))
                {
                    DirectoryInfo di = Directory.CreateDirectory(FormFolder);
                }
                object FileName = FormFolder + "\\" + sFileName22 + "-PhieuChuyenTTDC.doc";
                // Passing missing for the format lets Word choose its default format for the file.
                wordDocument.SaveAs(ref FileName, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
                wordDocument.Close(ref saveOption, ref missing, ref missing);
                wordApp.Visible = false;
                // After a normal quit, startedWord is cleared so that the finally block does not
                // try to quit the same instance again.
                wordApp.Quit(ref missing, ref missing, ref missing);
                startedWord = null;
                // Releasing the COM references lets the Word process exit once it has quit.
                Marshal.ReleaseComObject(wordApp);
                int value = Marshal.ReleaseComObject(wordDocument);
                // The saved slip is opened with whatever program the shell associates with .doc
                // files.
                Process.Start(FormFolder + "\\" + sFileName22 + "-PhieuChuyenTTDC.doc");
            }
            }
            finally
            {
                // The reader and connection are closed, and a hidden Word still running is quit,
                // whether or not reading and filling completed.
                command.Dispose();
                // The reader is checked for null because it is assigned only after the query runs.
                if (reader != null) reader.Close();
                processData.oConnect.Close();
                if (startedWord != null) startedWord.Quit(ref saveOption, ref missing, ref missing);
            }
        }

        /// <summary>
        /// The export button forwards to BuildApprovalSheet without using the event arguments.
        /// </summary>
        private void ExportApprovalListClick(object sender, EventArgs e)
        {
            BuildApprovalSheet();
        }
    }
}
