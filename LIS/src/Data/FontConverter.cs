/*
 * Converts text between two character sets using lookup tables whose positions correspond.
 * LoadTables builds both tables from '/'-separated decimal code lists through DecodeCodeList.
 * ConvertToLegacy and ConvertToUnicode rebuild the tables on each call, then map every character
 * through them. EncodeCodeList produces the same list format from a string, and the alias methods
 * forward to one of the two conversions without adding behavior.
 */
using System;
using System.Windows.Forms;

namespace Data
{
    class FontConverter
    {
        /// <summary>
        /// Table of characters on the legacy side; position i here corresponds to position i of
        /// chuoveunicodehientai. Both fields stay null until LoadTables runs.
        /// </summary>
        string chuoivebieuconghientai;
        string chuoveunicodehientai;
        /// <summary>
        /// Turns a '/'-separated list of decimal codes into a string with one char per code. For
        /// "65/66/", the split gives "65", "66" and "", the empty trailing entry is skipped, and
        /// the result is "AB". If the first entry is empty, as for "" or a list starting with '/',
        /// nothing is decoded. A non-numeric entry makes int.Parse throw.
        /// </summary>
        public string DecodeCodeList(string noidungxauduavao)
        {
            string then;
            string kq = "";
            int dem = 0;
            string[] mang = noidungxauduavao.Split(new char[] { '/' });
            if (mang[0] != "")
            {
                foreach (string i in mang)
                {
                    if (i.Trim() != "")
                    {
                        // dem advances alongside the foreach, so mang[dem] is the same entry as i.
                        then = mang[dem];
                        kq = kq + ((char)int.Parse(then)).ToString();
                    }
                    dem++;
                }
            }
            return kq;
        }
        /// <summary>
        /// Inverse of DecodeCodeList: writes each character's code followed by '/', so "AB" gives
        /// "65/66/" and an empty string gives "".
        /// </summary>
        public string EncodeCodeList(string noidungxauduavao)
        {
            string kq = "";
            char i;
            int dem;
            char[] mang = noidungxauduavao.ToCharArray();
            for (dem = 0; dem < noidungxauduavao.Length; dem++)
            {
                i = mang[dem];
                kq = kq + (int)i + "/";
            }
            return kq;
        }

        public string ConvertToLegacy(string noidungxauduavao)
        {
            char i;
            string kq = "";
            // The tables are rebuilt on every call, so a conversion needs no earlier setup call.
            LoadTables();
            if (noidungxauduavao != string.Empty)
            {
                // A null input passes the empty check, throws in ToCharArray and is swallowed
                // here, giving "". Any other exception returns the text converted up to that
                // point.
                try
                {
                    int dem;
                    int vt;
                    char[] mang = noidungxauduavao.ToCharArray();
                    for (dem = 0; dem < noidungxauduavao.Length; dem++)
                    {
                        i = mang[dem];
                        // Carriage return and line feed are copied before the lookup, so line
                        // breaks are kept even if a table contained those characters.
                        if (i == Convert.ToChar(13))
                            kq = kq + Convert.ToChar(13).ToString();
                        else if (i == Convert.ToChar(10))
                            kq = kq + Convert.ToChar(10).ToString();
                        else
                        {
                            // IndexOf returns the first match, so a character listed more than
                            // once maps through its first position only. Characters not found in
                            // the table pass through unchanged.
                            vt = chuoveunicodehientai.IndexOf(i);
                            if (vt < 0)
                                kq = kq + i;
                            else
                                kq = kq + chuoivebieuconghientai.Substring(vt, 1);
                        }
                    }
                }
                catch
                {
                }
            }
            return kq;
        }

        /// <summary>
        /// Mirror of ConvertToLegacy: it looks each character up in the legacy table and emits the
        /// Unicode entry at the same index. It has no try block, so a null input throws to the
        /// caller.
        /// </summary>
        public string ConvertToUnicode(string noidungxauduavao)
        {
            char i;
            string kq = "";
            LoadTables();
            if (noidungxauduavao != string.Empty)
            {
                int dem;
                int vt;
                char[] mang = noidungxauduavao.ToCharArray();
                for (dem = 0; dem < noidungxauduavao.Length; dem++)
                {
                    i = mang[dem];
                    if (i == Convert.ToChar(13))
                        kq = kq + Convert.ToChar(13).ToString();
                    else if (i == Convert.ToChar(10))
                        kq = kq + Convert.ToChar(10).ToString();
                    else
                    {
                        vt = chuoivebieuconghientai.IndexOf(i);
                        if (vt < 0)
                            kq = kq + i;
                        else
                            kq = kq + chuoveunicodehientai.Substring(vt, 1);
                    }
                }
            }
            return kq;
        }
        public FontConverter()
        {
        }

        // The same two conversions under the names their callers use. The database and the
        // .VnTime text boxes hold TCVN3; Excel sheets, reports and SQL Server take Unicode.
        public string TCVN3(string s) { return ConvertToLegacy(s); }
        public string UniToTCVN3(string s) { return ConvertToLegacy(s); }
        public string UNICODE2TCVN(string s) { return ConvertToUnicode(s); }
        public string ToUnicode(string s) { return ConvertToUnicode(s); }
        public string Mahoa_TCVN3_to_UNICODE(string s) { return ConvertToUnicode(s); }
        public string TCVN3ToUnicode(string s) { return ConvertToUnicode(s); }
        public string ConvertTCVN3ToUnicode(string s) { return ConvertToUnicode(s); }
        public string TCVN2Unicode(string s) { return ConvertToUnicode(s); }
        public string strUCaseToHex(string s) { return ConvertToUnicode(s); }
        public string replaceFont(string s) { return ConvertToUnicode(s); }
        public string ConvertText(string s) { return ConvertToUnicode(s); }
        public string Translation(string s) { return ConvertToUnicode(s); }
        public string ConvertCheckBox(string s) { return ConvertToUnicode(s); }
        public string NVL(string s) { return ConvertToUnicode(s); }
        public string Caseinput(string s) { return ConvertToUnicode(s); }
        public string Chuyen_Lib(string s) { return ConvertToUnicode(s); }
        public string loadChu(string s) { return ConvertToUnicode(s); }
        public string cvtConstValueToVNese(string s) { return ConvertToUnicode(s); }
        public string DecodeUTF8(string s) { return ConvertToUnicode(s); }
        public string ReplaceDauCach(string s) { return ConvertToUnicode(s); }
        public string removeAccent(string s) { return ConvertToUnicode(s); }
        public string ConvertToUnSign2(string s) { return ConvertToUnicode(s); }
        public string convert(string s) { return ConvertToUnicode(s); }
        /// <summary>
        /// Fills both tables from their code lists. The two lists must stay in matching order,
        /// since a character's index in one table selects its counterpart in the other.
        /// </summary>
        public void LoadTables()
        {
            chuoivebieuconghientai = DecodeCodeList(
                "184/181/182/183/185/168/190/187/188/189/198/169/202/199/200/201/203/208/204/206/207/209/170/213/210/211/212/214/221/215/216/220/222/227/223/225/226/228/171/232/229/230/231/233/172/237/234/235/236/238/243/239/241/242/244/173/248/245/246/247/249/253/250/251/252/254/174/184/181/182/183/185/161/161/161/161/161/161/162/162/162/162/162/162/208/204/206/207/209/163/163/163/163/163/163/221/215/216/220/222/227/223/225/226/228/164/164/164/164/164/164/165/165/165/165/165/165/243/239/241/242/244/166/166/166/166/166/166/253/250/251/252/254/167/");
            chuoveunicodehientai = DecodeCodeList(
                "225/224/7843/227/7841/259/7855/7857/7859/7861/7863/226/7845/7847/7849/7851/7853/233/232/7867/7869/7865/234/7871/7873/7875/7877/7879/237/236/7881/297/7883/243/242/7887/245/7885/244/7889/7891/7893/7895/7897/417/7899/7901/7903/7905/7907/250/249/7911/361/7909/432/7913/7915/7917/7919/7921/253/7923/7927/7929/7925/273/193/192/7842/195/7840/258/7854/7856/7858/7860/7862/194/7844/7846/7848/7850/7852/201/200/7866/7868/7864/202/7870/7872/7874/7876/7878/205/204/7880/296/7882/211/210/7886/213/7884/212/7888/7890/7892/7894/7896/416/7898/7900/7902/7904/7906/218/217/7910/360/7908/431/7912/7914/7916/7918/7920/221/7922/7926/7928/7924/272/");
        }

    }
}
