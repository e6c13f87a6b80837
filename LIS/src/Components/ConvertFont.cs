/*
 * Converts text character by character between two parallel character tables. readVoWels fills
 * Vowels and UVowels by decoding slash-separated decimal code lists with uniRead. cUni maps each
 * character found in Vowels to the character at the same index of UVowels, and cVN does the
 * reverse. Both converters reload the tables on every call, so no set-up call is needed first.
 * Carriage returns, line feeds and characters found in neither table are copied unchanged, and
 * uniWrite produces the list format that uniRead reads.
 */
using System;
namespace LIS.Components {
    internal class ConvertFont {
        /// <summary>
        /// Index-aligned lookup tables: position n of UVowels pairs with position n of Vowels. Both
        /// stay empty until readVoWels runs.
        /// </summary>
        string Vowels = String.Empty, UVowels = String.Empty;
        public void readVoWels() {
            // Some codes repeat in this list, so for those characters the IndexOf lookup in cUni
            // always lands on the first occurrence.
            Vowels = uniRead("184/181/182/183/185/168/190/187/188/189/198/169/202/199/200/201/203/208/204/206/207/209/170/213/210/211/212/214/221/215/216/220/222/227/223/225/226/228/171/232/229/230/231/233/172/237/234/235/236/238/243/239/241/242/244/173/248/245/246/247/249/253/250/251/252/254/174/184/181/182/183/185/161/161/161/161/161/161/162/162/162/162/162/162/208/204/206/207/209/163/163/163/163/163/163/221/215/216/220/222/227/223/225/226/228/164/164/164/164/164/164/165/165/165/165/165/165/243/239/241/242/244/166/166/166/166/166/166/253/250/251/252/254/167/");
            UVowels = uniRead("225/224/7843/227/7841/259/7855/7857/7859/7861/7863/226/7845/7847/7849/7851/7853/233/232/7867/7869/7865/234/7871/7873/7875/7877/7879/237/236/7881/297/7883/243/242/7887/245/7885/244/7889/7891/7893/7895/7897/417/7899/7901/7903/7905/7907/250/249/7911/361/7909/432/7913/7915/7917/7919/7921/253/7923/7927/7929/7925/273/193/192/7842/195/7840/258/7854/7856/7858/7860/7862/194/7844/7846/7848/7850/7852/201/200/7866/7868/7864/202/7870/7872/7874/7876/7878/205/204/7880/296/7882/211/210/7886/213/7884/212/7888/7890/7892/7894/7896/416/7898/7900/7902/7904/7906/218/217/7910/360/7908/431/7912/7914/7916/7918/7920/221/7922/7926/7928/7924/272/");
        }
        /// <summary>
        /// Splits on '/' and turns each non-blank piece into one character via int.Parse. For
        /// example, "65/66/" splits into "65", "66" and an empty last piece, which is skipped,
        /// giving "AB". Input whose first piece is empty returns an empty string, and a non-numeric
        /// piece makes int.Parse throw.
        /// </summary>
        public string uniRead(string mText) {
            string chuyen;
            string data = "";
            int i = 0;
            string[] PMang = mText.Split('/');
            if (PMang[0] != "") {
                foreach (string strItem in PMang) {
                    if (strItem.Trim() != "") {
                        // i counts every piece, blank or not, so PMang[i] is the same element as
                        // strItem.
                        chuyen = PMang[i];
                        data = data + (Char)int.Parse(chuyen);
                    }
                    i++;
                }
            }
            return data;
        }
        /// <summary>
        /// Inverse of uniRead: each UTF-16 code unit becomes its decimal value followed by '/', so
        /// "AB" gives "65/66/" and an empty string gives an empty string.
        /// </summary>
        public string uniWrite(string mText) {
            char Item;
            string data = "";
            int i = 0;
            char[] data1 = mText.ToCharArray();
            for (i = 0; i < mText.Length; i++) {
                Item = data1[i];
                data = data + (int)Item + "/";
            }
            return data;
        }
        public string cVN(string mText) {
            char Item = '0';
            string data = "";
            readVoWels();
            if (mText != String.Empty) {
                // Any exception is swallowed, and the characters converted before it are returned.
                try {
                    int m;
                    int n;
                    char[] data1 = mText.ToCharArray();
                    for (m = 0; m < mText.Length; m++) {
                        Item = data1[m];
                        if (Item == Convert.ToChar(13)) {
                            data = data + Convert.ToChar(13);
                        }                        else if (Item == Convert.ToChar(10)) {
                            data = data + Convert.ToChar(10);
                        }                        else {
                            // n is the first position of Item in UVowels and selects the character
                            // at the same position in Vowels.
                            n = UVowels.IndexOf(Item);
                            if (n < 0) {
                                data = data + Item;
                            }                            else {
                                data = data + Vowels.Substring(n, 1);
                            }
                        }
                    }
                }                catch {
                }
            }
            return data;
        }
        public string cUni(string mText) {
            char Item = '0';
            string data = "";
            readVoWels();
            if (mText != String.Empty) {
                int m;
                int n;
                char[] data1 = mText.ToCharArray();
                for (m = 0; m < mText.Length; m++) {
                    Item = data1[m];
                    if (Item == Convert.ToChar(13)) {
                        data = data + Convert.ToChar(13);
                    }                    else if (Item == Convert.ToChar(10)) {
                        data = data + Convert.ToChar(10);
                    }                    else {
                        // Unlike cVN there is no try block here, so an exception reaches the
                        // caller.
                        n = Vowels.IndexOf(Item);
                        if (n < 0) {
                            data = data + Item;
                        }                        else {
                            data = data + UVowels.Substring(n, 1);
                        }
                    }
                }
            }
            return data;
        }
    }
}
