/*
 * Turns characters into small integer codes from a fixed table: most ASCII letters and a set of
 * other single characters get codes from 1 up to 92, and anything unlisted gets 0. GetCharCodeAt
 * reads the character at a position of the trimmed text, GetTrimmedCharCode requires the trimmed
 * text to be exactly one listed character, and GetFirstCharCode reads the first character but
 * folds each run of codes down to the code that starts the run. No state is kept, so the methods
 * can be called in any order on one instance.
 */
using System;
namespace Data {
    /// <summary>
    /// Codes rise in the table's order, so comparing codes orders characters by their place in it;
    /// b (19) comes after a (1) and after every character coded 2 to 18.
    /// </summary>
    class CharCodeMapper {
        /// <summary>
        /// Nothing is initialized; each method works only on its argument.
        /// </summary>
        public CharCodeMapper () {

        }
        /// <summary>
        /// Trims text first, so index counts from the first non-blank character, and an index at or
        /// past the trimmed length gives 0. Example: " Ba " trims to "Ba"; index 0 gives 19, index
        /// 1 gives 1, index 2 gives 0. A negative index makes Substring throw
        /// ArgumentOutOfRangeException, and null text throws on Trim.
        /// </summary>
        public int GetCharCodeAt (string text, int index) {
            int code = 0; string ch = text.Trim (); if (ch.Length > index) {
                // Substring(index, 1) takes exactly one character, so each test below compares
                // one-character strings, at most one of them can match, and their order has no
                // effect.
                ch = ch.Substring (index, 1);
                // Upper and lower case of a letter share one code, tested here as two ifs and from
                // b onward as one || condition.
                if (ch == "a")
                    code = 1;
                if (ch == "A")
                    code = 1;
                // Codes 2 to 18 go to single characters placed between a (1) and b (19);
                // GetFirstCharCode folds all of them back to 1.
                if (ch == "¸")
                    code = 2;
                if (ch == "µ")
                    code = 3;
                if (ch == "¶")
                    code = 4;
                if (ch == "·")
                    code = 5;
                if (ch == "¹")
                    code = 6;
                // Two characters can share a code, as these two share 7; the same holds for 13,
                // 22, 29, 55, 61 and 78.
                if (ch == "¡")
                    code = 7;
                if (ch == "¨")
                    code = 7;
                if (ch == "¾")
                    code = 8;
                if (ch == "»")
                    code = 9;
                if (ch == "¼")
                    code = 10;
                if (ch == "½")
                    code = 11;
                if (ch == "Æ")
                    code = 12;
                if (ch == "¢")
                    code = 13;
                if (ch == "©")
                    code = 13;
                if (ch == "Ê")
                    code = 14;
                if (ch == "Ç")
                    code = 15;
                if (ch == "È")
                    code = 16;
                if (ch == "É")
                    code = 17;
                if (ch == "Ë")
                    code = 18;
                if (ch == "B" || ch == "b")
                    code = 19;
                if (ch == "C" || ch == "c")
                    code = 20;
                if (ch == "D" || ch == "d")
                    code = 21;
                if (ch == "§")
                    code = 22;
                if (ch == "®")
                    code = 22;
                // e and E share 23 through two separate tests, as a and A share 1.
                if (ch == "e")
                    code = 23;
                if (ch == "E")
                    code = 23;
                // Codes 24 to 34 follow e (23); GetFirstCharCode gives 23 for all of them.
                if (ch == "Ð")
                    code = 24;
                if (ch == "Ì")
                    code = 25;
                if (ch == "Î")
                    code = 26;
                if (ch == "Ï")
                    code = 27;
                if (ch == "Ñ")
                    code = 28;
                if (ch == "£")
                    code = 29;
                if (ch == "ª")
                    code = 29;
                if (ch == "Õ")
                    code = 30;
                if (ch == "Ò")
                    code = 31;
                if (ch == "Ó")
                    code = 32;
                if (ch == "Ô")
                    code = 33;
                if (ch == "Ö")
                    code = 34;
                // Only lowercase f is tested, so F gives 0 here and in GetTrimmedCharCode, while
                // GetFirstCharCode gives 35 for both.
                if (ch == "f")
                    code = 35;
                if (ch == "G" || ch == "g")
                    code = 36;
                if (ch == "H" || ch == "h")
                    code = 37;
                if (ch == "I" || ch == "i")
                    code = 38;
                // Codes 39 to 43 follow i (38) and fold to 38 in GetFirstCharCode.
                if (ch == "Ý")
                    code = 39;
                if (ch == "×")
                    code = 40;
                if (ch == "Ø")
                    code = 41;
                if (ch == "Ü")
                    code = 42;
                if (ch == "Þ")
                    code = 43;
                // Only uppercase J is tested in all three methods, so j gives 0 everywhere.
                if (ch == "J")
                    code = 44;
                if (ch == "K" || ch == "k")
                    code = 45;
                if (ch == "L" || ch == "l")
                    code = 46;
                if (ch == "M" || ch == "m")
                    code = 47;
                if (ch == "N" || ch == "n")
                    code = 48;
                if (ch == "O" || ch == "o")
                    code = 49;
                // Codes 50 to 66 follow o (49), including the shared pairs at 55 and 61;
                // GetFirstCharCode gives 49 for every one of them.
                if (ch == "ã")
                    code = 50;
                if (ch == "ß")
                    code = 51;
                if (ch == "á")
                    code = 52;
                if (ch == "â")
                    code = 53;
                if (ch == "ä")
                    code = 54;
                if (ch == "¤")
                    code = 55;
                if (ch == "«")
                    code = 55;
                if (ch == "è")
                    code = 56;
                if (ch == "å")
                    code = 57;
                if (ch == "æ")
                    code = 58;
                if (ch == "ç")
                    code = 59;
                if (ch == "é")
                    code = 60;
                if (ch == "¥")
                    code = 61;
                if (ch == "¬")
                    code = 61;
                if (ch == "í")
                    code = 62;
                if (ch == "ê")
                    code = 63;
                if (ch == "ë")
                    code = 64;
                if (ch == "ì")
                    code = 65;
                if (ch == "î")
                    code = 66;
                if (ch == "P" || ch == "p")
                    code = 67;
                if (ch == "Q" || ch == "q")
                    code = 68;
                if (ch == "R" || ch == "r")
                    code = 69;
                if (ch == "S" || ch == "s")
                    code = 70;
                if (ch == "T" || ch == "t")
                    code = 71;
                if (ch == "U" || ch == "u")
                    code = 72;
                // Codes 73 to 77 follow u (72) and fold to 72 in GetFirstCharCode.
                if (ch == "ó")
                    code = 73;
                if (ch == "ï")
                    code = 74;
                if (ch == "ñ")
                    code = 75;
                if (ch == "ò")
                    code = 76;
                if (ch == "ô")
                    code = 77;
                // 78 starts a run through 83 that holds no ASCII letter; GetFirstCharCode gives 78
                // for the whole run.
                if (ch == "¦")
                    code = 78;
                // The escape compares against the single character U+00AD, which shares code 78
                // with the line above.
                if (ch == "\u00AD")
                    code = 78;
                if (ch == "ø")
                    code = 79;
                if (ch == "õ")
                    code = 80;
                if (ch == "ö")
                    code = 81;
                if (ch == "÷")
                    code = 82;
                if (ch == "ù")
                    code = 83;
                if (ch == "V" || ch == "v")
                    code = 84;
                if (ch == "W" || ch == "w")
                    code = 85;
                if (ch == "X" || ch == "x")
                    code = 86;
                if (ch == "Y" || ch == "y")
                    code = 87;
                // Codes 88 to 92 follow y (87) and fold to 87 in GetFirstCharCode; 92 is the
                // highest code here, and z and Z have no test, so they give 0.
                if (ch == "ý")
                    code = 88;
                if (ch == "ú")
                    code = 89;
                if (ch == "û")
                    code = 90;
                if (ch == "ü")
                    code = 91;
                if (ch == "þ")
                    code = 92;
            }
            else
            { code = 0; }
            // code is still 0 when the character matched no test.
            return code;
        }
        /// <summary>
        /// Codes only the first character of the trimmed text, giving every character of a run the
        /// code that starts it, so characters in one run compare equal to that leading letter.
        /// Example: the character GetCharCodeAt codes as 50 gives 49 here, the same as o.
        /// </summary>
        public int GetFirstCharCode (string text) {
            // Empty or all-blank text makes Substring(0, 1) throw ArgumentOutOfRangeException, and
            // null text throws on Trim. Everything after the first character is ignored, so "Bob"
            // gives 19.
            int code = 0; text = text.Trim (); string ch = text.Substring (0, 1); if (ch == "a")
                code = 1;
            if (ch == "A")
                code = 1;
            // Every character GetCharCodeAt codes 2 to 18 gives 1 here, the code of a.
            if (ch == "¸")
                code = 1;
            if (ch == "µ")
                code = 1;
            if (ch == "¶")
                code = 1;
            if (ch == "·")
                code = 1;
            if (ch == "¹")
                code = 1;
            if (ch == "¡")
                code = 1;
            if (ch == "¨")
                code = 1;
            if (ch == "¾")
                code = 1;
            if (ch == "»")
                code = 1;
            if (ch == "¼")
                code = 1;
            if (ch == "½")
                code = 1;
            if (ch == "Æ")
                code = 1;
            if (ch == "¢")
                code = 1;
            if (ch == "©")
                code = 1;
            if (ch == "Ê")
                code = 1;
            if (ch == "Ç")
                code = 1;
            if (ch == "È")
                code = 1;
            if (ch == "É")
                code = 1;
            if (ch == "Ë")
                code = 1;
            // B, C, D and the two characters coded 22 keep the same codes as in GetCharCodeAt,
            // since no run follows them.
            if (ch == "B" || ch == "b")
                code = 19;
            if (ch == "C" || ch == "c")
                code = 20;
            if (ch == "D" || ch == "d")
                code = 21;
            if (ch == "§")
                code = 22;
            if (ch == "®")
                code = 22;
            if (ch == "e")
                code = 23;
            if (ch == "E")
                code = 23;
            // The run GetCharCodeAt codes 24 to 34, both characters coded 29 included, gives 23
            // here.
            if (ch == "Ð")
                code = 23;
            if (ch == "Ì")
                code = 23;
            if (ch == "Î")
                code = 23;
            if (ch == "Ï")
                code = 23;
            if (ch == "Ñ")
                code = 23;
            if (ch == "£")
                code = 23;
            if (ch == "ª")
                code = 23;
            if (ch == "Õ")
                code = 23;
            if (ch == "Ò")
                code = 23;
            if (ch == "Ó")
                code = 23;
            if (ch == "Ô")
                code = 23;
            if (ch == "Ö")
                code = 23;
            // Unlike the other two methods, uppercase F is tested here too.
            if (ch == "F" || ch == "f")
                code = 35;
            if (ch == "G" || ch == "g")
                code = 36;
            if (ch == "H" || ch == "h")
                code = 37;
            if (ch == "I" || ch == "i")
                code = 38;
            // Codes 39 to 43 collapse to 38.
            if (ch == "Ý")
                code = 38;
            if (ch == "×")
                code = 38;
            if (ch == "Ø")
                code = 38;
            if (ch == "Ü")
                code = 38;
            if (ch == "Þ")
                code = 38;
            if (ch == "J")
                code = 44;
            if (ch == "K" || ch == "k")
                code = 45;
            if (ch == "L" || ch == "l")
                code = 46;
            if (ch == "M" || ch == "m")
                code = 47;
            if (ch == "N" || ch == "n")
                code = 48;
            if (ch == "O" || ch == "o")
                code = 49;
            // Codes 50 to 66, including the pairs at 55 and 61, all give 49.
            if (ch == "ã")
                code = 49;
            if (ch == "ß")
                code = 49;
            if (ch == "á")
                code = 49;
            if (ch == "â")
                code = 49;
            if (ch == "ä")
                code = 49;
            if (ch == "¤")
                code = 49;
            if (ch == "«")
                code = 49;
            if (ch == "è")
                code = 49;
            if (ch == "å")
                code = 49;
            if (ch == "æ")
                code = 49;
            if (ch == "ç")
                code = 49;
            if (ch == "é")
                code = 49;
            if (ch == "¥")
                code = 49;
            if (ch == "¬")
                code = 49;
            if (ch == "í")
                code = 49;
            if (ch == "ê")
                code = 49;
            if (ch == "ë")
                code = 49;
            if (ch == "ì")
                code = 49;
            if (ch == "î")
                code = 49;
            if (ch == "P" || ch == "p")
                code = 67;
            if (ch == "Q" || ch == "q")
                code = 68;
            if (ch == "R" || ch == "r")
                code = 69;
            if (ch == "S" || ch == "s")
                code = 70;
            if (ch == "T" || ch == "t")
                code = 71;
            if (ch == "U" || ch == "u")
                code = 72;
            // Codes 73 to 77 collapse to 72.
            if (ch == "ó")
                code = 72;
            if (ch == "ï")
                code = 72;
            if (ch == "ñ")
                code = 72;
            if (ch == "ò")
                code = 72;
            if (ch == "ô")
                code = 72;
            if (ch == "¦")
                code = 78;
            if (ch == "\u00AD")
                code = 78;
            // Codes 79 to 83 collapse to 78, which both characters coded 78 already have.
            if (ch == "ø")
                code = 78;
            if (ch == "õ")
                code = 78;
            if (ch == "ö")
                code = 78;
            if (ch == "÷")
                code = 78;
            if (ch == "ù")
                code = 78;
            if (ch == "V" || ch == "v")
                code = 84;
            if (ch == "W" || ch == "w")
                code = 85;
            if (ch == "X" || ch == "x")
                code = 86;
            if (ch == "Y" || ch == "y")
                code = 87;
            // Codes 88 to 92 collapse to 87.
            if (ch == "ý")
                code = 87;
            if (ch == "ú")
                code = 87;
            if (ch == "û")
                code = 87;
            if (ch == "ü")
                code = 87;
            if (ch == "þ")
                code = 87;
            // The result is 0 when the first character matches no test, for example a digit or z.
            return code;
        }
        /// <summary>
        /// Compares the whole trimmed text, so anything still longer than one character gives 0: "
        /// b " gives 19 but "ba" gives 0. Empty or blank text gives 0, and null text throws on
        /// Trim.
        /// </summary>
        public int GetTrimmedCharCode (string text) {
            // Codes up to V (84) match GetCharCodeAt character for character.
            int code = 0; text = text.Trim (); string ch = text; if (ch == "a")
                code = 1;
            if (ch == "A")
                code = 1;
            if (ch == "¸")
                code = 2;
            if (ch == "µ")
                code = 3;
            if (ch == "¶")
                code = 4;
            if (ch == "·")
                code = 5;
            if (ch == "¹")
                code = 6;
            if (ch == "¡")
                code = 7;
            if (ch == "¨")
                code = 7;
            if (ch == "¾")
                code = 8;
            if (ch == "»")
                code = 9;
            if (ch == "¼")
                code = 10;
            if (ch == "½")
                code = 11;
            if (ch == "Æ")
                code = 12;
            if (ch == "¢")
                code = 13;
            if (ch == "©")
                code = 13;
            if (ch == "Ê")
                code = 14;
            if (ch == "Ç")
                code = 15;
            if (ch == "È")
                code = 16;
            if (ch == "É")
                code = 17;
            if (ch == "Ë")
                code = 18;
            if (ch == "B" || ch == "b")
                code = 19;
            if (ch == "C" || ch == "c")
                code = 20;
            if (ch == "D" || ch == "d")
                code = 21;
            if (ch == "§")
                code = 22;
            if (ch == "®")
                code = 22;
            if (ch == "e")
                code = 23;
            if (ch == "E")
                code = 23;
            if (ch == "Ð")
                code = 24;
            if (ch == "Ì")
                code = 25;
            if (ch == "Î")
                code = 26;
            if (ch == "Ï")
                code = 27;
            if (ch == "Ñ")
                code = 28;
            if (ch == "£")
                code = 29;
            if (ch == "ª")
                code = 29;
            if (ch == "Õ")
                code = 30;
            if (ch == "Ò")
                code = 31;
            if (ch == "Ó")
                code = 32;
            if (ch == "Ô")
                code = 33;
            if (ch == "Ö")
                code = 34;
            if (ch == "f")
                code = 35;
            if (ch == "G" || ch == "g")
                code = 36;
            if (ch == "H" || ch == "h")
                code = 37;
            if (ch == "I" || ch == "i")
                code = 38;
            if (ch == "Ý")
                code = 39;
            if (ch == "×")
                code = 40;
            if (ch == "Ø")
                code = 41;
            if (ch == "Ü")
                code = 42;
            if (ch == "Þ")
                code = 43;
            if (ch == "J")
                code = 44;
            if (ch == "K" || ch == "k")
                code = 45;
            if (ch == "L" || ch == "l")
                code = 46;
            if (ch == "M" || ch == "m")
                code = 47;
            if (ch == "N" || ch == "n")
                code = 48;
            if (ch == "O" || ch == "o")
                code = 49;
            if (ch == "ã")
                code = 50;
            if (ch == "ß")
                code = 51;
            if (ch == "á")
                code = 52;
            if (ch == "â")
                code = 53;
            if (ch == "ä")
                code = 54;
            if (ch == "¤")
                code = 55;
            if (ch == "«")
                code = 55;
            if (ch == "è")
                code = 56;
            if (ch == "å")
                code = 57;
            if (ch == "æ")
                code = 58;
            if (ch == "ç")
                code = 59;
            if (ch == "é")
                code = 60;
            if (ch == "¥")
                code = 61;
            if (ch == "¬")
                code = 61;
            if (ch == "í")
                code = 62;
            if (ch == "ê")
                code = 63;
            if (ch == "ë")
                code = 64;
            if (ch == "ì")
                code = 65;
            if (ch == "î")
                code = 66;
            if (ch == "P" || ch == "p")
                code = 67;
            if (ch == "Q" || ch == "q")
                code = 68;
            if (ch == "R" || ch == "r")
                code = 69;
            if (ch == "S" || ch == "s")
                code = 70;
            if (ch == "T" || ch == "t")
                code = 71;
            if (ch == "U" || ch == "u")
                code = 72;
            if (ch == "ó")
                code = 73;
            if (ch == "ï")
                code = 74;
            if (ch == "ñ")
                code = 75;
            if (ch == "ò")
                code = 76;
            if (ch == "ô")
                code = 77;
            if (ch == "¦")
                code = 78;
            if (ch == "\u00AD")
                code = 78;
            if (ch == "ø")
                code = 79;
            if (ch == "õ")
                code = 80;
            if (ch == "ö")
                code = 81;
            if (ch == "÷")
                code = 82;
            if (ch == "ù")
                code = 83;
            // From here W has no test, and X, Y and the five characters after y take codes one
            // lower than in GetCharCodeAt: x gives 85 here but 86 there, and the top code is 91.
            if (ch == "V" || ch == "v")
                code = 84;
            if (ch == "X" || ch == "x")
                code = 85;
            if (ch == "Y" || ch == "y")
                code = 86;
            if (ch == "ý")
                code = 87;
            if (ch == "ú")
                code = 88;
            if (ch == "û")
                code = 89;
            if (ch == "ü")
                code = 90;
            if (ch == "þ")
                code = 91;
            // code is 0 for text that matched no test.
            return code;
        }
    }
}
