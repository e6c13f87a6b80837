/*
 * Rebuilds the LoaiDat land-type list by sending a fixed sequence of SQL statements to prd.DoSQL,
 * each one built in the shared str field. It first adds the integer SapXep column and widens
 * Ten_LD. It then clears ThuTu on every row, deletes six combined codes, and inserts new and
 * combined land types. A long series of updates keyed by MDSuDung then gives existing rows their
 * outline number (ThuTu), position (SapXep) and, for many, a new name. Because ThuTu was cleared
 * at the start, the final delete removes every row that no insert or update numbered, so the order
 * of statements matters.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime;
namespace UpdateDatabase
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads nothing back from the database: every value written is a literal in the SQL text.
        /// Each step overwrites str before passing it on, so afterwards str holds only the last
        /// statement.
        /// </summary>
        private void CapNhatLoaiDat()
        {
            // Must run before the inserts and updates below, which all write SapXep. The column is
            // nullable, so a row given no position keeps null; the CNT insert is one example,
            // until a later update sets it.
            str = "ALTER TABLE LoaiDat  add SapXep int Null";
            prd.DoSQL(str);

            // Ten_LD becomes a nullable 150-character text column. The longest name written below,
            // for CGT, is over 80 characters, and indented names carry up to six leading spaces.
            str = "ALTER TABLE LoaiDat  ALTER COLUMN Ten_LD Text(150) Null";
            prd.DoSQL(str);

            // Clears the outline number on every row so it can act as a keep marker. Each insert
            // and each update below gives its row a ThuTu again, and the delete at the end removes
            // any row that still has none, such as a row whose MDSuDung matches no statement here.
            str = "Update LoaiDat Set ThuTu = null ";
            prd.DoSQL(str);

            // Removes these six combined codes so the inserts below recreate them with fresh
            // values instead of adding a second row next to the old one. No other inserted code is
            // deleted first.
            str = "Delete from LoaiDat Where MDSuDung = 'ONT+LUC' or MDSuDung = 'ODT+LUC' or MDSuDung = 'ONT+LUK' or MDSuDung = 'ODT+LUK' or MDSuDung = 'ODT+TON' or MDSuDung = 'ODT+TIN' ";
            prd.DoSQL(str);

            
            // CNT is inserted without SapXep, so its position stays null until the update keyed on
            // 'CNT' further down sets SapXep to 21 and ThuTu to '5' again.
            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, ChiTiet)  Values ('5', 'CNT', 'CNT', 'Đất chăn nuôi tập trung', null, '50 năm', 0)";
            prd.DoSQL(str);

            // Every insert repeats the code in both MDSuDung and MDSuDungGCN. ThuTu is text
            // holding outline numbers that restart in each group, so the '5' of CNT and the '5' of
            // MCS can both occur. SapXep holds the integer position across the whole list, since
            // as text '4.10' would sort before '4.2'.
            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('3', 'CQA', 'CQA', 'Đất quốc phòng, an ninh', null, 'Lâu dài',46,  0)";
            prd.DoSQL(str);
            
            // In these inserts, the leading spaces in Ten_LD follow the depth of ThuTu: two for
            // 4.7, three for 5.1, six for 5.1.3, and none for top-level items such as CQA.
            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('4.7', 'DMT', 'DMT', '  Đất xây dựng cơ sở môi trường', null, 'Lâu dài', 56, 1)";
            prd.DoSQL(str);

            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('4.8', 'DKT', 'DKT', '  Đất xây dựng cơ sở khí tượng thủy văn', null, 'Lâu dài', 57, 1)";
            prd.DoSQL(str);

            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('5.1', 'SCC', 'SCC', '   Đất khu công nghiệp, cụm công nghiệp', null, 'Lâu dài', 60, 0)";
            prd.DoSQL(str);

            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('5.1.3', 'SCT', 'SCT', '      Đất khu công nghệ thông tin tập trung', null, 'Lâu dài',63, 1)";
            prd.DoSQL(str);
                        
            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('6.3', 'DCT', 'DCT', '   Đất công trình cấp nước, thoát nước', null, 'Lâu dài',69,  1)";
            prd.DoSQL(str);

            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('6.4', 'DPC', 'DPC', '   Đất công trình phòng, chống thiên tai', null, 'Lâu dài',70, 1)";
            prd.DoSQL(str);

            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('6.5', 'DDD', 'DDD', '   Đất có di tích lịch sử - văn hóa danh lam thắng cảnh, di sản thiên nhiên', null, 'Lâu dài',71,  1)";
            prd.DoSQL(str);

            // TVC has a null TH_Han. Its children MNC and SON get ThuTu '10.1' and '10.2' and
            // ChiTiet 1 in the updates below.
            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('10', 'TVC', 'TVC', 'Đất có mặt nước chuyên dùng', null, null, 86,  0)";
            prd.DoSQL(str);

            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('1', 'CGT', 'CGT', 'Đất do Nhà nước thu hồi theo quy định của pháp luật đất đai chưa giao, chưa cho thuê', null,  null, 93, 0)";
            prd.DoSQL(str);

            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('5', 'MCS', 'MCS', 'Đất có mặt nước chưa sử dụng', null, null, 97,  0)";
            prd.DoSQL(str);

            // Combined codes joined with '+' are inserted here with a ma_LD and ChiTiet 1.
            // However, the Len(MDSuDung) > 3 update at the end resets ChiTiet to 0 for all of
            // them, because 'ONT+TON' has seven characters.
            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep,  ChiTiet)  Values ('1.1.7', 'ONT+TON', 'ONT+TON', '      Đất ở tại nông thôn và Đất tôn giáo', '9053', '50 năm', 33,  1)";
            prd.DoSQL(str);

            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep,  ChiTiet)  Values ('1.1.8', 'ONT+TIN', 'ONT+TIN', '      Đất ở tại nông thôn và Đất tín ngưỡng', '8953', '50 năm', 34,  1)";
            prd.DoSQL(str);

            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep,  ChiTiet)  Values ('1.1.6', 'ONT+NTS', 'ONT+NTS', '      Đất ở tại nông thôn và Đất nuôi trồng thủy sản', '2753', '50 năm', 32,  1)";
            prd.DoSQL(str);
            
            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep,  ChiTiet)  Values ('1.1.2', 'ONT+HNK', 'ONT+HNK', '      Đất ở tại nông thôn và Đất trồng cây hằng năm khác', '1353', '50 năm', 28,  1)";
            prd.DoSQL(str);
            
            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep,  ChiTiet)  Values ('1.1.3', 'ONT+CNT', 'ONT+CNT', '      Đất ở tại nông thôn và Đất chăn nuôi tập trung', null, '50 năm', 29,  1)";
            prd.DoSQL(str);

            // ONT+LUC is inserted with ThuTu '1.1.4' and SapXep 30, but the later update keyed on
            // 'ONT+LUC' sets SapXep to 29. That update runs afterwards, so 29 is the value stored.
            // ONT+LUK (31 to 30) and ONT+NTS (32 to 31) are shifted the same way.
            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep,  ChiTiet)  Values ('1.1.4', 'ONT+LUC', 'ONT+LUC', '      Đất ở tại nông thôn và Đất chuyên trồng lúa','653', '50 năm', 30,  1)";
            prd.DoSQL(str);
            
            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep,  ChiTiet)  Values ('1.1.5', 'ONT+LUK', 'ONT+LUK', '      Đất ở tại nông thôn và Đất trồng lúa còn lại', '753', '50 năm', 31,  1)";
            prd.DoSQL(str);

            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('1.2.8', 'ODT+TIN', 'ODT+TIN', '      Đất ở tại đô thị và Đất tín ngưỡng', '8952', null, 43,  1)";
            prd.DoSQL(str);

            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('1.2.7', 'ODT+TON', 'ODT+TON', '      Đất ở tại đô thị và Đất tôn giáo', '9052', null, 42,  1)";
            prd.DoSQL(str);

            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('1.2.2', 'ODT+HNK', 'ODT+HNK', '      Đất ở tại đô thị và Đất trồng cây hằng năm khác', '1352', '50 năm', 37,  1)";
            prd.DoSQL(str);

            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('1.2.3', 'ODT+CNT', 'ODT+CNT', '      Đất ở tại đô thị và Đất chăn nuôi tập trung', null, '50 năm', 38,  1)";
            prd.DoSQL(str);

            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('1.2.6', 'ODT+NTS', 'ODT+NTS', '      Đất ở tại đô thị và Đất nuôi trồng thủy sản', '2752', '50 năm', 41,  1)";
            prd.DoSQL(str);

            // ODT+LUC and ODT+LUK are inserted with ChiTiet 0 instead of 1. This has no effect
            // once the final ChiTiet reset on codes longer than three characters has run.
            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('1.2.4', 'ODT+LUC', 'ODT+LUC', '      Đất ở tại đô thị và Đất chuyên trồng lúa', '652', '50 năm', 39,  0)";
            prd.DoSQL(str);

            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('1.2.5', 'ODT+LUK', 'ODT+LUK', '      Đất ở tại đô thị và Đất trồng lúa còn lại','752', '50 năm', 40,  0)";
            prd.DoSQL(str);

            // These TON+ and TIN+ rows sit under ThuTu 7 and 8 with SapXep 78–79 and 81–82. That
            // places them between TON (77), TIN (80) and NTD (85), which are set in the updates
            // below.
            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('7.1', 'TON+CLN', 'TON+CLN', '   Đất tôn giáo và Đất trồng cây lâu năm', '2190', '50 năm',78,  1)";
            prd.DoSQL(str);

            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('7.2', 'TON+HNK', 'TON+HNK', '   Đất tôn giáo và Đất trồng cây hằng năm khác', '1390', '50 năm',79,  1)";
            prd.DoSQL(str);

            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('8.1', 'TIN+CLN', 'TIN+CLN', '   Đất tín ngưỡng và Đất trồng cây lâu năm', '2189', '50 năm',81,  1)";
            prd.DoSQL(str);

            str = "Insert into LoaiDat(ThuTu, MDSuDung, MDSuDungGCN, Ten_LD, ma_LD, TH_Han, SapXep, ChiTiet)  Values ('8.2', 'TIN+HNK', 'TIN+HNK', '   Đất tín ngưỡng và Đất trồng cây hằng năm khác', '1389', '50 năm',82,  1)";
            prd.DoSQL(str);

            #region Update
            // Updates keyed by MDSuDung: a code with no matching row changes nothing and simply
            // does not appear in the result. Each matched row gets a ThuTu and so survives the
            // final delete. The Roman numerals I, II and III mark the three top groups.
            str = "Update LoaiDat Set ThuTu = 'I' , Ten_LD = 'Nhóm đất nông nghiệp', SapXep = 1  Where MDSuDung = 'NNP' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '1',Ten_LD = 'Đất bằng trồng cây hàng năm',  SapXep = 2 Where MDSuDung = 'CHN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '1.1', Ten_LD = '   Đất trồng lúa', SapXep = 3  Where MDSuDung = 'LUA' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '1.1.1',Ten_LD = '     Đất chuyên trồng lúa', SapXep = 4  Where MDSuDung = 'LUC' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '1.1.2', Ten_LD = '     Đất trồng lúa còn lại', SapXep = 5 Where MDSuDung = 'LUK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '1.2', Ten_LD = '   Đất trồng cây hằng năm khác', SapXep = 6  Where MDSuDung = 'HNK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '2',Ten_LD = 'Đất trồng cây lâu năm', SapXep = 6 Where MDSuDung = 'CLN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '3', Ten_LD = 'Đất lâm nghiệp', SapXep = 7 Where MDSuDung = 'LNP' ";
            prd.DoSQL(str);

            // Only ThuTu and SapXep are set here, so RDD keeps its existing Ten_LD. RPH and RSX
            // below are treated the same way.
            str = "Update LoaiDat Set ThuTu = '3.1', SapXep = 8 Where MDSuDung = 'RDD' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '3.2', SapXep = 12  Where MDSuDung = 'RPH' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '3.3',  SapXep = 16 Where MDSuDung = 'RSX' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '4', Ten_LD = 'Đất nuôi trồng thuỷ sản', SapXep = 20 Where MDSuDung = 'NTS' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '5', SapXep = 21 Where MDSuDung = 'CNT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '6', Ten_LD = 'Đất làm muối', SapXep = 22 Where MDSuDung = 'LMU' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '7', Ten_LD = 'Đất nông nghiệp khác',SapXep = 23 Where MDSuDung = 'NKH' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = 'II', Ten_LD = 'Nhóm đất phi nông nghiệp', SapXep = 24  Where MDSuDung = 'PNN' ";
            prd.DoSQL(str);

            // Also renames the code from 'OCT' to 'OTC'. The match is on 'OCT', so this only
            // applies to a row that still carries the old code. Any statement after this must
            // refer to that row as 'OTC'.
            str = "Update LoaiDat Set ThuTu = '1', Ten_LD = 'Đất ở', MDSuDung = 'OTC', SapXep = 25 Where MDSuDung = 'OCT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '1.1', SapXep = 26 Where MDSuDung = 'ONT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '1.2', SapXep = 35 Where MDSuDung = 'ODT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '2' , SapXep = 45, Ten_LD = 'Đất xây dựng trụ sở cơ quan' Where MDSuDung = 'TSC' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '3.1', SapXep = 47 Where MDSuDung = 'CQP' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '3.2', SapXep = 48 Where MDSuDung = 'CAN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '4' , SapXep = 49, Ten_LD = 'Đất xây dựng công trình sự nghiệp'  Where MDSuDung = 'DSN' ";
            prd.DoSQL(str);

            #region Ten_LD, SapXep
            // trim removes whatever leading spaces the name had, then two are prefixed. A name
            // stored with five leading spaces therefore ends with exactly two, matching the indent
            // of the 4.7 and 4.8 rows inserted above.
            str = "Update LoaiDat Set ThuTu = '4.1' ,  Ten_LD =  '  ' + trim(Ten_LD), SapXep = 50  Where MDSuDung = 'DVH' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '4.2' , Ten_LD =  '  Đất xây dựng cơ sở xã hội', SapXep = 51 Where MDSuDung = 'DXH' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '4.3', Ten_LD =  '  ' + trim(Ten_LD), SapXep = 52 Where MDSuDung = 'DYT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '4.4' , Ten_LD =  '  ' + trim(Ten_LD), SapXep = 53 Where MDSuDung = 'DGD' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '4.5' , Ten_LD =  '  ' + trim(Ten_LD), SapXep = 54 Where MDSuDung = 'DTT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '4.6' , Ten_LD =  '  ' + trim(Ten_LD),SapXep = 55 Where MDSuDung = 'DKH' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '4.9' , Ten_LD =  '  ' + trim(Ten_LD),SapXep = 57 Where MDSuDung = 'DNG' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '4.10' , Ten_LD =  '  ' + trim(Ten_LD), SapXep = 58 Where MDSuDung = 'DSK' ";
            prd.DoSQL(str);

            #endregion

            // CSK becomes item 5 at SapXep 59, directly before SCC (5.1, SapXep 60), which was
            // inserted above.
            str = "Update LoaiDat Set ThuTu = '5', SapXep = 59, Ten_LD = 'Đất sản xuất, kinh doanh phi nông nghiệp'  Where MDSuDung = 'CSK' ";
            prd.DoSQL(str);

            #region Ten_LD, SapXep
            // SKK and SKN keep their names and become 5.1.1 and 5.1.2 under SCC. SCT, inserted as
            // 5.1.3, follows them.
            str = "Update LoaiDat Set ThuTu = '5.1.1', SapXep = 61 Where MDSuDung = 'SKK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '5.1.2', SapXep = 62 Where MDSuDung = 'SKN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '5.2', SapXep = 63, Ten_LD = '   Đất thương mại, dịch vụ'  Where MDSuDung = 'TMD' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '5.3', SapXep = 64, Ten_LD = '   Đất cơ sở sản xuất phi nông nghiệp'  Where MDSuDung = 'SKC' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '5.4', SapXep = 65, Ten_LD = '   Đất sử dụng cho hoạt động khoáng sản'  Where MDSuDung = 'SKS' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '6' , SapXep = 66, Ten_LD = 'Đất sử dụng vào mục đích công cộng'   Where MDSuDung = 'CCC' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '6.1', SapXep = 67, Ten_LD = '   Đất công trình giao thông'   Where MDSuDung = 'DGT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '6.2',SapXep = 68, Ten_LD = '   Đất công trình thủy lợi'   Where MDSuDung = 'DTL' ";
            prd.DoSQL(str);

            // Items 6.3 to 6.5 are the DCT, DPC and DDD rows inserted above with SapXep 69–71, so
            // numbering resumes here at 6.6.
            str = "Update LoaiDat Set ThuTu = '6.6', SapXep = 72, Ten_LD = '   Đất công trình xử lý chất thải'   Where MDSuDung = 'DRA' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '6.7', SapXep = 74,Ten_LD = '   Đất công trình năng lượng, chiếu sáng công cộng'   Where MDSuDung = 'DNL' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '6.8',SapXep = 75, Ten_LD = '   Đất công trình bưu chính, viễn thông, công nghệ thông tin'   Where MDSuDung = 'DBV' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '6.9',SapXep = 75, Ten_LD = '   Đất chợ dân sinh, chợ đầu mối'   Where MDSuDung = 'DCH' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '6.10',SapXep = 76, Ten_LD = '   Đất khu vui chơi, giải trí công cộng, sinh hoạt cộng đồng'   Where MDSuDung = 'DKV' ";
            prd.DoSQL(str);
                       
            str = "Update LoaiDat Set ThuTu = '7', SapXep = 77,Ten_LD = 'Đất tôn giáo'   Where MDSuDung = 'TON' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '8', SapXep = 80,Ten_LD = 'Đất tín ngưỡng'   Where MDSuDung = 'TIN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '9', SapXep = 85,Ten_LD = 'Đất nghĩa trang, nhà tang lễ, nhà hỏa táng; đất cơ sở lưu trữ tro cốt'   Where MDSuDung = 'NTD' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '10.1', SapXep = 87,Ten_LD = '   Đất có mặt nước chuyên dùng dạng ao, hồ, đầm, phá', ChiTiet = 1   Where MDSuDung = 'MNC' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '10.2',SapXep = 88, Ten_LD = '   Đất có mặt nước dạng sông, ngòi, kênh, rạch, suối', ChiTiet = 1   Where MDSuDung = 'SON' ";
            prd.DoSQL(str);

            // PNK keeps its name; only its number and position change.
            str = "Update LoaiDat Set ThuTu = '11' , SapXep = 89 Where MDSuDung = 'PNK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = 'III', SapXep = 92, Ten_LD = 'Nhóm đất chưa sử dụng'   Where MDSuDung = 'CSD' ";
            prd.DoSQL(str);

            // trim with no prefix leaves BCS, DCS and NCS with no leading spaces, the indent used
            // for items directly under a group.
            str = "Update LoaiDat Set ThuTu = '2' , SapXep = 94, Ten_LD = trim(Ten_LD)  Where MDSuDung = 'BCS' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '3' , SapXep = 95, Ten_LD = trim(Ten_LD) Where MDSuDung = 'DCS' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '4' , SapXep = 96, Ten_LD = trim(Ten_LD) Where MDSuDung = 'NCS' ";
            prd.DoSQL(str);

            // The forest sub-items are updated after group III, but their SapXep values 9 to 19
            // place them inside the 3.x block (RDD 8, RPH 12, RSX 16). The final order comes from
            // these values, not from the order of the statements.
            str = "Update LoaiDat Set ThuTu = '3.1.1' , SapXep = 9 Where MDSuDung = 'RDN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '3.1.2' , SapXep = 10 Where MDSuDung = 'RDT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '3.1.3' , SapXep = 11 Where MDSuDung = 'RDM' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '3.2.1' , SapXep = 13 Where MDSuDung = 'RPN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '3.2.2' , SapXep = 14 Where MDSuDung = 'RPT' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '3.2.3' , SapXep = 15 Where MDSuDung = 'RPM' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '3.3.1' , SapXep = 17 Where MDSuDung = 'RSN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '3.3.2' , SapXep = 18 Where MDSuDung = 'RST' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '3.3.3' , SapXep = 19 Where MDSuDung = 'RSM' ";
            prd.DoSQL(str);

            // ONT+CLN is not inserted here, so this only keeps a row that already exists. It takes
            // the first slot under ONT, whose SapXep is 26.
            str = "Update LoaiDat Set ThuTu = '1.1.1' , SapXep = 27 Where MDSuDung = 'ONT+CLN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '1.1.2' , SapXep = 28 Where MDSuDung = 'ONT+HNK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '1.1.4' , SapXep = 29 Where MDSuDung = 'ONT+LUC' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '1.1.5' , SapXep = 30 Where MDSuDung = 'ONT+LUK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '1.1.6' , SapXep = 31 Where MDSuDung = 'ONT+NTS' ";
            prd.DoSQL(str);

            // ONT+RSX, like ONT+CLN, is only numbered if a row with that code already exists;
            // otherwise nothing is kept for it.
            str = "Update LoaiDat Set ThuTu = '1.1.9' , SapXep = 35 Where MDSuDung = 'ONT+RSX' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '1.1.7' , SapXep = 33 Where MDSuDung = 'ONT+TON' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '1.2.1' , SapXep = 36 Where MDSuDung = 'ODT+CLN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '1.2.2' , SapXep = 37 Where MDSuDung = 'ODT+HNK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '1.2.4' , SapXep = 39 Where MDSuDung = 'ODT+LUC' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '1.2.5' , SapXep = 40 Where MDSuDung = 'ODT+LUK' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '1.2.6' , SapXep = 41 Where MDSuDung = 'ODT+NTS' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '1.2.9' , SapXep = 44 Where MDSuDung = 'ODT+RSX' ";
            prd.DoSQL(str);

            str = "Update LoaiDat Set ThuTu = '1.2.7' , SapXep = 42 Where MDSuDung = 'ODT+TON' ";
            prd.DoSQL(str);

            #endregion

            #endregion

            // HNK is given ChiTiet 1 here because none of the updates above set ChiTiet for it.
            // Being a three-letter code, it is untouched by the reset that follows.
            str = "Update LoaiDat Set ChiTiet = 1 Where MDSuDung = 'HNK' ";
            prd.DoSQL(str);
                       
            // Runs after every insert and update, so it has the last word. Any code longer than
            // three characters, meaning every combined code such as 'ODT+TIN', ends with ChiTiet 0
            // whatever value it was inserted with; three-letter codes keep theirs.
            str = "Update LoaiDat Set ChiTiet = 0 Where Len(MDSuDung) > 3 ";
            prd.DoSQL(str);

            // Must stay last. Rows still holding the null ThuTu from the start were matched by no
            // statement above and are removed here. Moving this delete earlier would remove rows
            // that later updates would have numbered.
            str = "Delete from LoaiDat Where ThuTu is null ";
            prd.DoSQL(str);
        }
    }
}
