/*
 * Holds settings and shared data for the whole program as public static fields of one class, and
 * has no methods of its own. These include an OLE DB connection string for an Access database in
 * the executable's folder, user-interface text, flags, codes and names for administrative units,
 * and values read from the .config file. It also holds a Jet SQL statement that builds a land-use
 * table, and a comma-joined licence string. Every field is set once by the type initializer, in
 * the order it is written. Some initializers read fields declared above them, so moving a
 * declaration can change results. The fields are not readonly, so any code can reassign them, and
 * every reader in the process then sees the new value.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace LIS.Components
{
	public class GlobalDefining
	{
		/// <summary>
		/// Does nothing. All members are static and are set by the type initializer, so an instance
		/// adds no state and is not needed to read any field.
		/// </summary>
		public GlobalDefining()
		{
		}

		/// <summary>
		/// Uses the Jet 4.0 OLE DB provider to open mellaza.mdb in the Database subfolder of the
		/// startup folder. The path is fixed once, when the type is first used, so the database is
		/// expected beside whatever executable is running at that time.
		/// </summary>
		public static String sConn = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + Application.StartupPath + "\\Database\\mellaza.mdb; ";
		public static String messCaption = "MELLAZA17 - Thông báo";
		/// <summary>
		/// VERSION_USING's initializer reads this field, so it must stay declared above that field.
		/// </summary>
		public static String Build = "15/4/2018";
		/// <summary>
		/// FREEKEY, PRVLICENCE, VISA and bTinh start with these values. Because they are public
		/// statics, one assignment anywhere changes what every reader in the process sees.
		/// </summary>
		public static bool FREEKEY = true;
		public static String PRVLICENCE = "";
		public static bool VISA = false;
		public static bool bTinh = false;
		public static String strMaXa = "";								// UBND hien tai
		public static String strMaXa2 = "";								// UBND cstt
		/// <summary>
		/// These codes and names, like the title, signer and paper path fields below, all start
		/// empty. Any code that reads them before they are assigned gets an empty string, not null.
		/// </summary>
		public static String strMaHuyen = "";
		public static String strMaTinh = "";
		public static String TenXa = "";
		public static String TenHuyen = "";
		public static String TenTinh = "";
		public static String strTieuDe = "";
		public static String strNguoiDangKy = "";
		public static String strDaiDienKhuPho = "";
		public static String strChucVuDaiDienKhuPho = "";
		public static String strDaiDienUBND = "";
		public static String strChucVuDaiDienUBND = "";
		public static String strPaperPath = "";
		public static String strSubFolder = "";
		// Settings read from the program's .config file (appSettings); empty when not set.
		public static String strgCadas = System.Configuration.ConfigurationManager.AppSettings["gCadasPassword"] ?? "";		// gCadas .gtp files
		public static String strgCadas2 = System.Configuration.ConfigurationManager.AppSettings["gCadasPassword2024"] ?? "";	// gCadas 2024 .gtp files
		/// <summary>
		/// Like the two passwords above, this is read only once, during type initialization.
		/// Changing the .config file after that point does not affect these fields while the
		/// process keeps running.
		/// </summary>
		public static String VERSION_NEWEST_NET = System.Configuration.ConfigurationManager.AppSettings["NewestVersion"] ?? "";
		/// <summary>
		/// Copies Build's value at type initialization. This works only because static initializers
		/// run from top to bottom and Build is declared earlier; declared later, Build would still
		/// be null here. Assigning Build afterwards does not change this field.
		/// </summary>
		public static String VERSION_USING = Build;
		/// <summary>
		/// Holds the same folder that sConn uses for its database path, captured once when the type
		/// is initialized.
		/// </summary>
		public static String MyProgramFolder = Application.StartupPath;

		/// <summary>
		/// Characters 13 and 10 are carriage return and line feed, so this is the two-character
		/// Windows line break.
		/// </summary>
		public static String CRLF = System.Convert.ToChar(13).ToString() + System.Convert.ToChar(10).ToString();
		/// <summary>
		/// Creates table MucDichSuDung with SELECT INTO from a UNION of four selects over CHUSD
		/// joined to THUADAT on Ma_CSD. Each part of a parcel's area gets its own row. DienTichTho
		/// rows take the first code segment and DienTich2 rows take the last, while remainder rows
		/// use MID; for example, Ma_MDSD 'ABC+DEF+GHI' gives ABC, GHI and DEF. The remainder area
		/// is DIEN_TICH minus both parts, so 500 − 200 − 100 = 200. Parcels without DienTichTho
		/// keep their whole values. All four selects must match in column count and order, and
		/// UNION drops duplicate rows.
		/// </summary>
		public static String strCreateTableMDSD = "Select *  into MucDichSuDung   " +
                  "From " +
                  "(  select " +
                  "  b.Ma_Xa as MSXa, a.Ma_CSD as MSChu, SH_BD as SoHieuToBanDo, Ma_Thua as SoThuTuThua " +
                  "   , DienTichTho  as DienTich, Ma_LD as MaLoaiDat, left(Ma_MDSD,3)  as MucDichSuDung, " +
                  " left(MDSDKiemKe,3) as  MucDichSuDungGCN,  " +
                  " left(MDSDQuyHoach,3)  as MucDichSuDungQuyHoach, MDSDDatO as MucDichSuDungChiTiet, " +
                  "IIF(HanSuDungDatO is not null ,b.HanSuDungDatO, " + (char)39 + "L©u dµi" + (char)39 +
                  " ) AS HanSuDung, " +
                  "   NguonGocDatO as NguonGoc" +
                  "   , left(MucDichChinh,1) as MucDichChinh " +
                  " , left(SuDungChung,1) as SuDungChung,SoPhatHanhGCN,SoGCN, " +
                  "DuDieuKienCapGiay,  " +
                  "   ToCu, ThuaCu, DienTichThoCu as DienTichCu, " +
                  "IIF (Instr (MDSDCu, " + (char)39 + "+" + (char)39 + ") > 1, left " +
                  "(MDSDCu, Instr (MDSDCu, " + (char)39 + "+" + (char)39 +
                  ") - 1), MDSDCu) as MDSDCu, " +
                  "    IIF(DienTichThoCu <>0 and DienTichThoCu is not null , " +
                  "DienTichThoCu ,DienTichTho) as DienTichCu2 " +
                  "    From  CHUSD   a, THUADAT b" +
                  "    Where  a.Ma_CSD = b.Ma_CSD " +
                  "     and DienTichTho <> 0 and  DienTichTho is not null   " +
                  "union " +
                  "    select " +
                  "  b.Ma_Xa as MSXa, a.Ma_CSD as MSChu, SH_BD as " +
                  "SoHieuToBanDo, Ma_Thua as SoThuTuThua, DienTich2  as DienTich,  Ma_LD as " +
                  "MaLoaiDat, left(right(Ma_MDSD,3),3) as MucDichSuDung, left(right(MDSDKiemKe,3),3) as " +
                  " MucDichSuDungGCN,   left(right(MDSDQuyHoach,3),3) as MucDichSuDungQuyHoach, MDSDChiTiet2 as " +
                  "MucDichSuDungChiTiet, HanSuDung2,  NguonGocTat2 as NguonGoc     , left(right(MucDichChinh,1),1) as MucDichChinh " +
                  " , left(right(SuDungChung,1),1) as SuDungChung, " +
                  "SoPhatHanhGCN,SoGCN,DuDieuKienCapGiay,    " +
                  " ToCu, ThuaCu, DienTich2 , MDSDCu,     " +
                  "DienTich2 as DienTichCu2 " +
                  "   From  CHUSD   a, THUADAT b  " +
                  "    Where  a.Ma_CSD = b.Ma_CSD  " +
                  "     and DienTich2 <>0  and DienTich2 is not null  " +
                  " union     " +
                  "select   b.Ma_Xa as MSXa, a.Ma_CSD as MSChu, SH_BD as " +
                  "SoHieuToBanDo, Ma_Thua as SoThuTuThua    , IIF(DienTichTho <>0 and DienTichTho is not null, " +
                  "IIF(DienTich2 <>0 and DienTich2 is not null, DIEN_TICH - " +
                  "DienTichTho - DienTich2,  DIEN_TICH - DienTichTho) ,  DIEN_TICH)  as " +
                  "DienTich,    Ma_LD as MaLoaiDat, MID(Ma_MDSD,5,3)  as " +
                  "MucDichSuDung,  MID(MDSDKiemKe,5,3) as  MucDichSuDungGCN,   " +
                  "MID(MDSDQuyHoach,5,3)  as MucDichSuDungQuyHoach, MDSDChiTiet as MucDichSuDungChiTiet, HanSuDung, " +
                  "NguonGocTat as NguonGoc  " +
                  ", MID(MucDichChinh,3,1) as MucDichChinh " +
                  " , MID(SuDungChung,3,1) as SuDungChung, SoPhatHanhGCN,SoGCN, " +
                  "DuDieuKienCapGiay,     ToCu, ThuaCu, IIF(DienTichThoCu <>0 and DienTichThoCu is not null, DienTichCu - DienTichThoCu, DienTichCu),  IIF (Instr (MDSDCu, " +
                  (char)39 + "+" + (char)39 + ") > 1, right " +
                  "(MDSDCu, Instr (MDSDCu, " + (char)39 + "+" + (char)39 +
                  ") ), MDSDCu) ,    IIF(DienTichThoCu <>0 and " +
                  "DienTichThoCu is not null,  DienTichCu - DienTichThoCu, DienTichCu - DienTichTho) as DienTichCu2    From  CHUSD   a, THUADAT b      Where  a.Ma_CSD = b.Ma_CSD  and DienTichTho <> 0 and  DienTichTho is not null      union  " +
                  "select b.Ma_Xa as MSXa, a.Ma_CSD as MSChu, SH_BD as SoHieuToBanDo, Ma_Thua as SoThuTuThua " +
                  " , Dien_Tich  as DienTich, Ma_LD as MaLoaiDat, Ma_MDSD  as MucDichSuDung, MDSDKiemKe as " +
                  " MucDichSuDungGCN,   MDSDQuyHoach as MucDichSuDungQuyHoach, MDSDDatO as MucDichSuDungChiTiet, HanSuDung, " +
                  "   NguonGocTat as NguonGoc " +
                  " ,  MucDichChinh " +
                  " ,  SuDungChung, SoPhatHanhGCN,SoGCN, DuDieuKienCapGiay, " +
                  "    ToCu, ThuaCu, DienTichCu, MDSDCu, DienTichCu " +
                  "    From  CHUSD a, THUADAT b   " +
                  " Where a.Ma_CSD = b.Ma_CSD and (DienTichTho is null or DienTichTho = 0 )  )";
		/// <summary>
		/// Only used in this file to join the LICENCE entries. Being private, it cannot be changed
		/// from outside the class.
		/// </summary>
		private static string LicenceSeparator = ",";
		/// <summary>
		/// Built once at type initialization as one string of entries joined by LicenceSeparator.
		/// Each entry is exactly the characters between two separators, including any spaces.
		/// LicenceSeparator must stay declared above this field, because static initializers run in
		/// textual order. If it were moved below, it would still be null here; concatenating null
		/// adds nothing, so the result would be one unbroken run of digits with no commas.
		/// </summary>
		public static string LICENCE = "652117559" + LicenceSeparator + LicenceSeparator + "503505909" + LicenceSeparator +
    "635006320" + LicenceSeparator + "539957691" + LicenceSeparator +
    "625716972" + LicenceSeparator + "649449113" + LicenceSeparator +
    "625021372" + LicenceSeparator + "546743926" + LicenceSeparator +
    "684665374" + LicenceSeparator + "675067384" + LicenceSeparator +
    "544852873" + LicenceSeparator + "686014429" + LicenceSeparator +
    "615174127" + LicenceSeparator + "653261372" + LicenceSeparator +
    "653044710" + LicenceSeparator + "654956848" + LicenceSeparator +
    "670467903" + LicenceSeparator + "623431671" + LicenceSeparator +
    "653273991" + LicenceSeparator + "544450549" + LicenceSeparator +
    "653259342" + LicenceSeparator + "623553441" + LicenceSeparator +
    "623425896" + LicenceSeparator + "653272971" + LicenceSeparator +
    "542916522" + LicenceSeparator + "544450230" + LicenceSeparator +
    "683488128" + LicenceSeparator + "653272866" + LicenceSeparator +
    "653268678" + LicenceSeparator + "684847244" + LicenceSeparator +
    "653061075" + LicenceSeparator + "653270997" + LicenceSeparator +
    "628415846" + LicenceSeparator + "686014423" + LicenceSeparator +
    "683489354" + LicenceSeparator + "664770204" + LicenceSeparator +
    "645113 012" + LicenceSeparator + "546703928" + LicenceSeparator +
    "625669611" + LicenceSeparator + "667515563" + LicenceSeparator +
    "654340824" + LicenceSeparator + "615556250" + LicenceSeparator +
    "512475657" + LicenceSeparator + "634077667" + LicenceSeparator +
    "667395883" + LicenceSeparator + "507670531" + LicenceSeparator +
    "672938984" + LicenceSeparator + "683488207" + LicenceSeparator +
    "501399323" + LicenceSeparator + "638376948" + LicenceSeparator +
    "501253213" + LicenceSeparator + "580954646" + LicenceSeparator +
    "662881093" + LicenceSeparator + "685859123" + LicenceSeparator +
    "683816295" + LicenceSeparator + "549532595" + LicenceSeparator +
    "634592931" + LicenceSeparator + "683184082" + LicenceSeparator +
    "615250840" + LicenceSeparator + "687850826" + LicenceSeparator +
    "683934324" + LicenceSeparator + "621583801" + LicenceSeparator +
    "654340754" + LicenceSeparator + "682755400" + LicenceSeparator +
    "691272854" + LicenceSeparator + "678595373" + LicenceSeparator +
    "658777170" + LicenceSeparator + "692506893" + LicenceSeparator +
    "685857850" + LicenceSeparator + "682633392" + LicenceSeparator +
    "684079283" + LicenceSeparator + "609933534" + LicenceSeparator +
    "609434124" + LicenceSeparator + "663764473" + LicenceSeparator +
    "685777386" + LicenceSeparator + "676568024" + LicenceSeparator +
    "678607324" + LicenceSeparator + "549592250" + LicenceSeparator +
    "684665584" + LicenceSeparator + "678607494" + LicenceSeparator +
    "694433020" + LicenceSeparator + "694436990" + LicenceSeparator +
    "600541604" + LicenceSeparator + "618102735" + LicenceSeparator +
    "545178411" + LicenceSeparator + "654340674" + LicenceSeparator +
    "642753476" + LicenceSeparator + "549568488" + LicenceSeparator +
    "512642941" + LicenceSeparator + "684966544" + LicenceSeparator +
    "685807109" + LicenceSeparator + "684668154" + LicenceSeparator +
    "684816895" + LicenceSeparator + "683077978" + LicenceSeparator +
    "635227036" + LicenceSeparator + "621590519" + LicenceSeparator +
    "625677332" + LicenceSeparator + "615768742" + LicenceSeparator +
    "698944862" + LicenceSeparator + "682658584" + LicenceSeparator +
    "685857850" + LicenceSeparator + "532988058" + LicenceSeparator +
    "519113967" + LicenceSeparator + "655541599" + LicenceSeparator +
    "549665631" + LicenceSeparator + "685619839" + LicenceSeparator +
    "613657368" + LicenceSeparator + "668606076" + LicenceSeparator +
    "591170891" + LicenceSeparator + "655136264" + LicenceSeparator +
    "692744510" + LicenceSeparator + "694845497" + LicenceSeparator +
    "694845274" + LicenceSeparator + "694843990" + LicenceSeparator +
    "694845468" + LicenceSeparator + "625588311" + LicenceSeparator +
    "510346390" + LicenceSeparator + "615174450" + LicenceSeparator +
    "694845975" + LicenceSeparator + "615174486" + LicenceSeparator +
    "611552928" + LicenceSeparator + "657591675" + LicenceSeparator +
    "629234436" + LicenceSeparator + "684827173" + LicenceSeparator +
    "629235249" + LicenceSeparator + "613226039" + LicenceSeparator +
    "681017464" + LicenceSeparator + "623312592" + LicenceSeparator +
    "657664444" + LicenceSeparator + "616913327" + LicenceSeparator +
    "657456884" + LicenceSeparator + "690613490" + LicenceSeparator +
    "670943704" + LicenceSeparator + "698245573" + LicenceSeparator +
    "632594770" + LicenceSeparator + "636536224" + LicenceSeparator +
    "502304452" + LicenceSeparator + "515356882" + LicenceSeparator +
    "650120393" + LicenceSeparator + "532402354" + LicenceSeparator +
    "650120503" + LicenceSeparator + "659778454" + LicenceSeparator +
    "637518753" + LicenceSeparator + "666453204" + LicenceSeparator +
    "658359087" + LicenceSeparator + "689354237" + LicenceSeparator +
    "660988854" + LicenceSeparator + "681105574" + LicenceSeparator +
    "592936831" + LicenceSeparator + "685573365" + LicenceSeparator +
    "669662644" + LicenceSeparator + "591496869" + LicenceSeparator +
    "657554908" + LicenceSeparator + "608039662" + LicenceSeparator +
    "621429416" + LicenceSeparator + "682705573" + LicenceSeparator +
    "556662192" + LicenceSeparator + "690613591" + LicenceSeparator +
    "539480191" + LicenceSeparator + "661812787" + LicenceSeparator +
    "628736443" + LicenceSeparator + "693335917" + LicenceSeparator +
    "628632464" + LicenceSeparator + "635132915" + LicenceSeparator +
    "539873564" + LicenceSeparator + "675586884" + LicenceSeparator +
    "648512633" + LicenceSeparator + "684460918" + LicenceSeparator +
    "539357045" + LicenceSeparator + "639220616" + LicenceSeparator +
    "670574039" + LicenceSeparator + "628632450" + LicenceSeparator +
    "551606146" + LicenceSeparator + "694316619" + LicenceSeparator +
    "664730821" + LicenceSeparator + "537913440" + LicenceSeparator +
    "628594095" + LicenceSeparator + "637518573" + LicenceSeparator +
    "689203943" + LicenceSeparator + "628939774" + LicenceSeparator +
    "637418593" + LicenceSeparator + "657664774" + LicenceSeparator +
    "621354984" + LicenceSeparator + "651798113" + LicenceSeparator +
    "637418373" + LicenceSeparator + "636297563" + LicenceSeparator +
    "625564751" + LicenceSeparator + "507853908" + LicenceSeparator +
    "561196736" + LicenceSeparator + "682185303" + LicenceSeparator +
    "603287386" + LicenceSeparator + "622647198" + LicenceSeparator +
    "663687291" + LicenceSeparator + "551682863" + LicenceSeparator +
    "556065334" + LicenceSeparator + "552058126" + LicenceSeparator +
    "556064964" + LicenceSeparator + "558197410" + LicenceSeparator +
    "545518453" + LicenceSeparator + "544742868" + LicenceSeparator +
    "553518043" + LicenceSeparator + "552886019" + LicenceSeparator +
    "551463580" + LicenceSeparator + "551455978" + LicenceSeparator +
    "521980617" + LicenceSeparator + "543409665" + LicenceSeparator +
    "552886930" + LicenceSeparator + "551501940" + LicenceSeparator +
    "551498526" + LicenceSeparator + "549419548" + LicenceSeparator +
    "552057770" + LicenceSeparator + "560596843" + LicenceSeparator +
    "544689186" + LicenceSeparator + "560071769" + LicenceSeparator +
    "544835710" + LicenceSeparator + "550626749" + LicenceSeparator +
    "624286971" + LicenceSeparator + "636830286" + LicenceSeparator +
    "681105574" + LicenceSeparator + "614235961" + LicenceSeparator +
    "642543700" + LicenceSeparator + "627328261" + LicenceSeparator +
    "547276587" + LicenceSeparator + "672499618" + LicenceSeparator +
    "510787657" + LicenceSeparator + "651913960" + LicenceSeparator +
    "511995464" + LicenceSeparator + "688111494" + LicenceSeparator +
    "685686577" + LicenceSeparator + "637248166" + LicenceSeparator +
    "689145458" + LicenceSeparator + "651315451" + LicenceSeparator +
    "500905407" + LicenceSeparator + "685989899" + LicenceSeparator +
    "643565044" + LicenceSeparator + "601984969" + LicenceSeparator +
    "605628445" + LicenceSeparator + "546184300" + LicenceSeparator +
    "683412798" + LicenceSeparator + "510805268" + LicenceSeparator +
    "682562201" + LicenceSeparator + "662217296" + LicenceSeparator +
    "680004594" + LicenceSeparator + "609709834" + LicenceSeparator +
    "511987451" + LicenceSeparator + "653178894" + LicenceSeparator +
    "642881075" + LicenceSeparator + "659898398" + LicenceSeparator +
    "673208795" + LicenceSeparator + "683116828" + LicenceSeparator +
    "632557902" + LicenceSeparator + "500803603" + LicenceSeparator +
    "632557902" + LicenceSeparator + "500803603" + LicenceSeparator +
    "682778769" + LicenceSeparator + "653173905" + LicenceSeparator +
    "604483625" + LicenceSeparator + "653174566" + LicenceSeparator +
    "626449917" + LicenceSeparator + "656543232" + LicenceSeparator +
    "555662514" + LicenceSeparator + "604483125" + LicenceSeparator +
    "646142607" + LicenceSeparator + "555570520" + LicenceSeparator +
    "555718463" + LicenceSeparator + "655527237" + LicenceSeparator +
    "617427767" + LicenceSeparator + "626418952" + LicenceSeparator +
    "623106412" + LicenceSeparator + "676277349" + LicenceSeparator +
    "623126030" + LicenceSeparator + "623270516" + LicenceSeparator +
    "683234101" + LicenceSeparator + "653179012" + LicenceSeparator +
    "683524878" + LicenceSeparator + "623360198" + LicenceSeparator +
    "626526366" + LicenceSeparator + "604522395" + LicenceSeparator +
    "673204655" + LicenceSeparator + "655521965" + LicenceSeparator +
    "663819618" + LicenceSeparator + "604470995" + LicenceSeparator +
    "628121063" + LicenceSeparator + "626418952" + LicenceSeparator +
    "653179012" + LicenceSeparator + " 623106412" + LicenceSeparator +
    "676277349" + LicenceSeparator + "617427767" + LicenceSeparator +
    " 663819618" + LicenceSeparator + "671779994" + LicenceSeparator +
    "682539017" + LicenceSeparator + "653269211" + LicenceSeparator +
    "642857526" + LicenceSeparator + "653219154" + LicenceSeparator +
    "642856381" + LicenceSeparator + "682688257" + LicenceSeparator +
    "522136848" + LicenceSeparator + "642888391" + LicenceSeparator +
    "650414222" + LicenceSeparator + "642888093" + LicenceSeparator +
    "663745774" + LicenceSeparator + "622343970" + LicenceSeparator +
    "510830622" + LicenceSeparator + "542068075" + LicenceSeparator +
    "582376194" + LicenceSeparator + "653185278" + LicenceSeparator +
    "642856246" + LicenceSeparator + "652426068" + LicenceSeparator +
    "633584742" + LicenceSeparator + "650834262" + LicenceSeparator +
    "606913259" + LicenceSeparator + "683944491" + LicenceSeparator +
    "615283929" + LicenceSeparator + "652428238" + LicenceSeparator +
    "685767040" + LicenceSeparator + "624585940" + LicenceSeparator +
    "503701211" + LicenceSeparator + "652248521" + LicenceSeparator +
    "685765655" + LicenceSeparator + "631340880" + LicenceSeparator +
    "665366404" + LicenceSeparator + "652428177" + LicenceSeparator +
    "621570313" + LicenceSeparator + "642856427" + LicenceSeparator +
    "653185278" + LicenceSeparator + "609155465" + LicenceSeparator +
    "520970755" + LicenceSeparator + "682513475" + LicenceSeparator +
    "552588775" + LicenceSeparator + "659494602" + LicenceSeparator +
    "519145552" + LicenceSeparator + "682513676" + LicenceSeparator +
    "682074586" + LicenceSeparator + "531093872" + LicenceSeparator +
    "685692909" + LicenceSeparator + "653185680" + LicenceSeparator +
    "687548643" + LicenceSeparator + "618102790" + LicenceSeparator +
    "645600973" + LicenceSeparator + "653044402" + LicenceSeparator +
    "607266532";
     }

}
