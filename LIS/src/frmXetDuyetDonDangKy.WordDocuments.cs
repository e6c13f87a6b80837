using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

using LIS.Components;

using Microsoft.Office.Interop.Word;
namespace LIS
{
	public partial class frmXetDuyetDonDangKy : Form
	{
		private void ExportCertificateDocument(object sender, System.EventArgs e)
		{
			command = new OleDbCommand();
            try
            {
                // The Open failure is swallowed so that a connection that is already open can be
                // reused. Any real connection fault will instead surface at the first
                // ExecuteReader.
                dataAccess.oConnect.Open();
            }
            catch { }
			
			//tao bien cho tu dh
			string sovanban = "";
            string narivanban = "";
			string ngay = " . . . ";
			string thang = " . . . ";
			string nam = " . . . . . . ";
			
			//lay so chu, so don
			double d = 0;
			double digc = 0;
			double dct = 0;
			int sochu = 0;
			int sodon = 0;
			int sodondudieukien = 0;
			//lay so chu
			sqlText =" Select count(*) as soChu From (Select distinct a.Ma_CSD   ";
			sqlText +=" From ChuSD a, ThuaDat b ";
			sqlText +=" Where a.Ma_CSD = b.Ma_CSD and  ";
            // abs() lets the eligibility flag match whether it is stored as 1 or as -1, which is
            // how a true boolean can come back from the database.
            sqlText += "  a.Ma_Xa = ?  and abs(DuDieuKienCapGiay) = 1 ";
			// The batch condition is appended under the same non-blank test that
			// AddFilterParameters uses. If the two tests differ, the placeholder count no longer
			// matches the parameter count.
			if (batchComboBox.Text.Trim() != "") sqlText += "  and DotXetDuyet = ?";			
			sqlText += " ) as t ";
			command= new OleDbCommand(sqlText,dataAccess.oConnect);
			AddFilterParameters(command);
			dataReader=command.ExecuteReader();	
			if (dataReader.Read())
			{
				if (dataReader["soChu"].ToString() != "")
				{
					int.TryParse(dataReader["soChu"].ToString(), out sochu);
				}
			}
			command.Dispose();
			dataReader.Close();
			//lay so don
			sqlText =" Select count(Ma_Thua) as soDon   ";
			sqlText +=" From ChuSD a, ThuaDat b ";
			sqlText +=" Where a.Ma_CSD = b.Ma_CSD and  ";
            sqlText += "  a.Ma_Xa = ? and abs(DuDieuKienCapGiay) = 1 ";
			if (batchComboBox.Text.Trim() != "") sqlText += "  and DotXetDuyet = ?";		
			command= new OleDbCommand(sqlText,dataAccess.oConnect);
			AddFilterParameters(command);
			dataReader=command.ExecuteReader();	
			if (dataReader.Read())
			{
				if (dataReader["soDon"].ToString() != "")
				{
					int.TryParse(dataReader["soDon"].ToString(), out sodon);
				}
			}
			// There is no separate eligibility query, so the eligible application count is always
			// equal to the application count.
			sodondudieukien = sodon;
			command.Dispose();
			dataReader.Close();
			//lay dien tich du rong
			sqlText = " Select sum(Dien_Tich) as DienTich, sum(DienTichTho) as DatO  ";
			sqlText +=" From ChuSD a, ThuaDat b ";
			sqlText +=" Where a.Ma_CSD = b.Ma_CSD and  ";
            sqlText += "  a.Ma_Xa = ?  and abs(DuDieuKienCapGiay) = 1 ";
			if (batchComboBox.Text.Trim() != "") sqlText += "  and DotXetDuyet = ?";			
			command= new OleDbCommand(sqlText,dataAccess.oConnect);
			AddFilterParameters(command);
			dataReader=command.ExecuteReader();	
			
			if (dataReader.Read())
			{
				if (dataReader["DienTich"].ToString() != "")
				{
					double.TryParse(dataReader["DienTich"].ToString(), out d);
				}
				if (dataReader["DatO"].ToString() != "")
				{
					double.TryParse(dataReader["DatO"].ToString(), out dct);
				}
			}
			// The remaining area is the total eligible area minus the residential area. For
			// example, 1500.5 - 300 = 1200.5. A null sum leaves its value at 0, so with no rows
			// all three areas print as 0.
			digc = d - dct;
			sodondudieukien = sodon;
			command.Dispose();
			dataReader.Close();
			
			
			
			
			dataAccess.oConnect.Close();
			
			if(sovanban == "") sovanban = " . . . . . . . . . . ";			
			

			// The date text is reduced to single slashes and split into day/month/year parts. It
			// is then reparsed as month/day/year so that culture-dependent parsing normalizes it.
			// If the parse fails, dtt stays DateTime.MinValue and the fields print 1/1/1.
			if (narivanban.Contains("//")){
				narivanban = narivanban.Replace("//","/");
			}
			string[] arrN;
			arrN = narivanban.Split('/');
			// When fewer than three parts exist, the dotted placeholders stay in place. An empty
			// date string is one such case.
			if (arrN.Length > 2) {
				ngay = arrN[0];
				thang = arrN[1];
				nam = arrN[2];
				DateTime dtt;
				DateTime.TryParse(thang + "/" + ngay + "/" + nam, out dtt);
				ngay = dtt.Day.ToString();
				thang = dtt.Month.ToString();
				nam = dtt.Year.ToString();
			}

			
			//create new Microsoft.Office.Interop.Word document
			wordApp =new Microsoft.Office.Interop.Word.Application();
			wordDocument =null;
			wordApp.Visible=true;
			//add word document with the word existing template
			wordDocument = wordApp.Documents.Add(ref missingValue, ref missingValue, ref missingValue, ref missingValue);
			object pathTemplate = System.Windows.Forms.Application.StartupPath + @"\Template\ToTrinhCapGiay.dot";
			wordDocument = 
				wordApp.Documents.Add(ref pathTemplate, ref missingValue, ref missingValue, ref missingValue);
			int i =0;
			//insert text into bookmark
			foreach (Microsoft.Office.Interop.Word.Field f in wordDocument.Fields)
			{
				i++;
				Microsoft.Office.Interop.Word.Range rng = f.Code;
				string docfield = rng.Text;
				if(docfield.StartsWith(" MERGEFIELD")) 	
				{
					// The field name starts at index 11, just past " MERGEFIELD". It ends at the
					// first backslash switch, or at the end of the code when no switch follows.
					// Example: " MERGEFIELD SoChu \* MERGEFORMAT" gives "SoChu".
					int endMerge = docfield.IndexOf("\\"); 
					if (endMerge < 11) endMerge = docfield.Length;
					string fieldName = docfield.Substring(11, endMerge - 11); 
					fieldName = fieldName.Trim();
					if(fieldName == "SoVanBan") 
					{
						// Typing over the selected field replaces the whole field with plain text,
						// so the saved file keeps no merge field.
						f.Select();
						wordApp.Selection.TypeText(sovanban);//populate the fields with the record values
					}
					if(fieldName == "TenXa") 
					{
						f.Select();
						// Only some names pass through ConvertToUnicode. communeName is typed as
						// it stands, so it must already be Unicode.
						wordApp.Selection.TypeText(textConverter.ConvertToUnicode(communeNameEscaped));//populate the fields with the record values
					}
					if(fieldName == "TenXa2") 
					{
						f.Select();
						wordApp.Selection.TypeText(communeName);//populate the fields with the record values
					}
					if(fieldName == "TenXa3") 
					{
						f.Select();
						wordApp.Selection.TypeText(communeName.ToUpper());//populate the fields with the record values
					}
					if(fieldName == "TenHuyen") 
					{
						f.Select();
						wordApp.Selection.TypeText(textConverter.ConvertToUnicode(districtTitle));//populate the fields with the record values
					}
					if(fieldName == "SoChu") 
					{
						f.Select();
						wordApp.Selection.TypeText(sochu.ToString());//populate the fields with the record values
					}
					if(fieldName == "SoDon") 
					{
						f.Select();
						wordApp.Selection.TypeText(sodon.ToString());//populate the fields with the record values
					}
					if(fieldName == "SoDonDuDieuKien") 
					{
						f.Select();
						wordApp.Selection.TypeText(sodondudieukien.ToString());//populate the fields with the record values
					}
					
					
					if(fieldName == "DienTichDuDieuKien") 
					{
						f.Select();
						wordApp.Selection.TypeText(d.ToString());//populate the fields with the record values
					}
					if(fieldName == "DatO") 
					{
						f.Select();
						wordApp.Selection.TypeText(dct.ToString());//populate the fields with the record values
					}
					if(fieldName == "DatConLai") 
					{
						f.Select();
						wordApp.Selection.TypeText(digc.ToString());//populate the fields with the record values
					}
					
					if(fieldName == "ngay") 
					{
						f.Select();
						wordApp.Selection.TypeText(ngay);//populate the fields with the record values
					}
					if(fieldName == "thang") 
					{
						f.Select();
						wordApp.Selection.TypeText(thang);//populate the fields with the record values
					}
					if(fieldName == "nam") 
					{
						f.Select();
						wordApp.Selection.TypeText(nam);//populate the fields with the record values
					}
				}
			}
			
			//save the documnet
			object saveAsFile;
			string p1;
			p1 =batchComboBox.Text;
			// Both documents are saved in the folder for the current commune code, which is
			// created on first use. The file name is the raw batch text followed by a suffix.
			string Path = System.Windows.Forms.Application.StartupPath +"\\"+GlobalDefining.strMaXa+@"\CongKhaiXetDuyet";		
			if (!System.IO.Directory.Exists(Path))
			{
				System.IO.Directory.CreateDirectory(Path);
			}
			
            // With an empty batch the file is named "-CapGiay.doc", and each new run overwrites
            // it.
            saveAsFile = Path + @"\" + p1 + "-CapGiay.doc";
			wordDocument.SaveAs(ref saveAsFile,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue);
			
			// Word is closed and quit before Process.Start. This keeps the interop instance from
			// holding the file while the shell opens it in the default handler.
			wordDocument.Close(ref flagFalse,ref missingValue,ref missingValue);
			wordApp.Visible=false;
			wordDocument=null;
			wordApp.Quit(ref missingValue,ref missingValue,ref missingValue);
		wordApp=null;

	
			
			//show word document
			
            System.Diagnostics.Process.Start(Path + @"\" + p1 + "-CapGiay.doc");

		}
		
		private void ExportNoticeDocument(object sender, System.EventArgs e)
		{
			command = new OleDbCommand();
            try
            {
                dataAccess.oConnect.Open();
            }
            catch { }
			
			string sovanban = "";
			string narivanban = "";
			string diadanh = ""; 
			string ngaykhai = "";
			string ngayket = " . . . . . ";
			//lay dia danh
			sqlText =" Select distinct Dia_Danh ";
			sqlText +=" From  ThuaDat ";
			sqlText +=" Where  ";
			sqlText +="  Ma_Xa = ? and Dia_Danh is not null ";
			if (batchComboBox.Text.Trim() != "") sqlText += "  and DotXetDuyet = ?";
			command= new OleDbCommand(sqlText,dataAccess.oConnect);
			AddFilterParameters(command);
			dataReader=command.ExecuteReader();	
			int i = 0;
			while (dataReader.Read())
			{
				if (dataReader["Dia_Danh"].ToString() != "")
				{
					if (i > 0)
					{
						diadanh = diadanh + ", " + dataReader["Dia_Danh"].ToString();
					}
					else
					{
						diadanh += dataReader["Dia_Danh"].ToString();
					}
				}
				i++;
			}
			command.Dispose();
			dataReader.Close();
			
			
			dataAccess.oConnect.Close();
			
			// The converter runs once on the joined list, after the query, rather than on each
			// name.
			diadanh = textConverter.ConvertToUnicode(diadanh);
			
			if(sovanban == "") sovanban = " . . . . . . . . . . ";			
			if(narivanban == "") narivanban = " . . . . . . . . . . . ";			
			if(diadanh == "") diadanh = " . . . . . . . . . . . ";
			// These values are set empty just above, so the dotted placeholder text is what always
			// gets printed.
			if(ngaykhai == "") ngaykhai = "ngày . . . tháng . . . năm . . . . . ";			
			if(ngayket == "") ngayket = "ngày . . . tháng . . . năm . . . . . ";			

			
			
			
			
			//create new Microsoft.Office.Interop.Word document
			wordApp =new Microsoft.Office.Interop.Word.Application();
			wordDocument =null;
			wordApp.Visible=true;
			//add word document with the word existing template
			wordDocument = wordApp.Documents.Add(ref missingValue, ref missingValue, ref missingValue, ref missingValue);
			object pathTemplate = System.Windows.Forms.Application.StartupPath + @"\Template\TBCongKhaiCapGiay.dot";
			wordDocument = 
				wordApp.Documents.Add(ref pathTemplate, ref missingValue, ref missingValue, ref missingValue);
			i =0;
			//insert text into bookmark
			foreach (Microsoft.Office.Interop.Word.Field f in wordDocument.Fields)
			{
				i++;
				Microsoft.Office.Interop.Word.Range rng = f.Code;
				string docfield = rng.Text;
				if(docfield.StartsWith(" MERGEFIELD")) 	
				{
					int endMerge = docfield.IndexOf("\\"); 
					if (endMerge < 11) endMerge = docfield.Length;
					string fieldName = docfield.Substring(11, endMerge - 11); 
					fieldName = fieldName.Trim();
					if(fieldName == "VanBanCongKhai") 
					{
						f.Select();
						wordApp.Selection.TypeText(sovanban);//populate the fields with the record values
					}
					if(fieldName == "TenXa") 
					{
						f.Select();
						wordApp.Selection.TypeText(textConverter.ConvertToUnicode(communeNameEscaped));//populate the fields with the record values
					}
					if(fieldName == "TenXa3") 
					{
						f.Select();
						wordApp.Selection.TypeText(communeName.ToUpper());//populate the fields with the record values
					}
					if(fieldName == "TenXa2") 
					{
						f.Select();
						wordApp.Selection.TypeText(communeName);//populate the fields with the record values
					}
					if(fieldName == "NgayVanBan") 
					{
						f.Select();
						wordApp.Selection.TypeText(ngaykhai);//populate the fields with the record values
					}
					// Both the document date field and the notice date field receive the same
					// ngaykhai text.
					if(fieldName == "NgayCongKhai") 
					{
						f.Select();
						wordApp.Selection.TypeText(ngaykhai);//populate the fields with the record values
					}
					
					if(fieldName == "DiaDanh") 
					{
						f.Select();
						wordApp.Selection.TypeText(diadanh);//populate the fields with the record values
					}
					if(fieldName == "Diadanh2") 
					{
						f.Select();
						wordApp.Selection.TypeText(diadanh);//populate the fields with the record values
					}
					
					if(fieldName == "NgayKetThuc") 
					{
						f.Select();
						wordApp.Selection.TypeText(ngayket);//populate the fields with the record values
					}
					// Unlike the certificate proposal, the notice dates its signature with today's
					// date.
					if(fieldName == "ngay") 
					{
						f.Select();
						wordApp.Selection.TypeText(System.DateTime.Now.Day.ToString());//populate the fields with the record values
					}
					if(fieldName == "thang") 
					{
						f.Select();
						wordApp.Selection.TypeText(System.DateTime.Now.Month.ToString());//populate the fields with the record values
					}
					if(fieldName == "nam") 
					{
						f.Select();
						wordApp.Selection.TypeText(System.DateTime.Now.Year.ToString());//populate the fields with the record values
					}
				}
			}
			
			//save the documnet
			object saveAsFile;
			string p1;
			p1 = batchComboBox.Text;
			string Path = System.Windows.Forms.Application.StartupPath +"\\"+GlobalDefining.strMaXa+@"\CongKhaiXetDuyet";		
			if (!System.IO.Directory.Exists(Path))
			{
				System.IO.Directory.CreateDirectory(Path);
			}
            saveAsFile = Path + @"\" + p1 + "-ThongBao.doc";
			wordDocument.SaveAs(ref saveAsFile,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue,
				ref missingValue);
			
			wordDocument.Close(ref flagFalse,ref missingValue,ref missingValue);
			wordApp.Visible=false;
			wordDocument=null;
			wordApp.Quit(ref missingValue,ref missingValue,ref missingValue);
			wordApp=null;

	
			
			//show word document
			
            System.Diagnostics.Process.Start(Path + @"\" + p1 + "-ThongBao.doc");
		}

		/// <summary>
		/// Adds the positional OleDb parameters in the order the queries use them: commune code
		/// first, then the batch only when the combo box text is non-blank. This must match the "?"
		/// placeholders, since OleDb binds by position, not by name.
		/// </summary>
		private void AddFilterParameters(OleDbCommand filterCommand)
		{
			filterCommand.Parameters.AddWithValue("@MaXa", GlobalDefining.strMaXa ?? "");
			string batch = batchComboBox.Text.Trim();
			if (batch != "")
			{
				double batchNumber;
				// A numeric batch is sent as a double and any other text as a string, so the
				// parameter type follows what the user typed. A null commune code is sent as an
				// empty string.
				if (double.TryParse(batch, out batchNumber)) filterCommand.Parameters.AddWithValue("@DotXetDuyet", batchNumber);
				else filterCommand.Parameters.AddWithValue("@DotXetDuyet", batch);
			}
		}
		
		private void ExportIneligiblePublicList(object sender, System.EventArgs e)
		{
			// Both handlers pass only a flag to ExportPublicListToExcel, true for the list of
			// applicants who meet the conditions and false for those who do not.
			ExportPublicListToExcel(false);
		}
		private void ExportEligiblePublicList(object sender, System.EventArgs e)
		{
			ExportPublicListToExcel(true);
		}
	}
}
