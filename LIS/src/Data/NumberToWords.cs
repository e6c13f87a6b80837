/*
 * Spells a digit string in Vietnamese words, reading it in groups of three from the left, adding a
 * place word after each digit in a group and a scale word after each group. A comma or point
 * splits the text, and the two sides are read separately around "phẩy ".
 */
using System;
using System.Linq;
namespace Data {
    class NumberToWords {
        public NumberToWords () {

        }
        public string ReadNumber (string number) {
            // Only parts[0] and parts[1] are read, so "1.5" gives "một phẩy năm".
            if (number.Contains ('.') || number.Contains (',')) {
                string[] parts = number.Split (new char[]{ ',', '.' });
                return this.ReadNumber (parts [0]) + "phẩy " + this.ReadNumber (parts [1]);
            }
            string[] units = new string[]{ "", "mươi", "trăm", "nghìn", "triệu", "tỉ" }; string[] digits = new string[]{ "không", "một", "hai", "ba", "bốn", "năm", "sáu", "bảy", "tám", "chín" }; string result; int pos, j, k, groupLen; int len = number.Length; number += "ss"; result = ""; int nonZero = 0, addUnit = 0, hasValue = 0; pos = 0; while (pos < len) {
                // The first group takes the leftover digits: for 1234, (4 + 2) % 3 + 1 = 1, so the
                // groups are 1 and 234, read "một nghìn hai trăm ba mươi bốn".
                groupLen = ((len - pos + 2) % 3) + 1; nonZero = 0; j = 0; while (j < groupLen) {
                    if (number [pos + j] != '0') {
                        nonZero = 1;
                        break;
                    } j++;
                } if (nonZero == 1) {
                    // An all-zero group adds no words and no scale word.
                    hasValue = 1; j = 0; while (j < groupLen) {
                        addUnit = 1; switch (number [pos + j]) {
                        case '0':
                            // A tens zero adds "linh " before a non-zero unit and never a place
                            // word: 105 reads "một trăm linh năm".
                            if ((groupLen - j) == 3)
                                result = result + digits [0] + " "; if ((groupLen - j) == 2) {
                                if (!(number [pos + j + 1] == '0'))
                                    result+="linh "; addUnit = 0;
                            } break;
                        case '1':
                            if ((groupLen - j) == 3)
                                result = result + digits [1] + " "; if ((groupLen - j) == 2) {
                                result+="mười "; addUnit = 0;
                            } if ((groupLen - j) == 1) {
                                // A units 1 reads "mốt" after a tens digit from 2 to 9: 21 gives
                                // "hai mươi mốt", 11 gives "mười một".
                                if ((pos + j) == 0)
                                    k = 0; else k = pos + j - 1; if (number [k] != '1' && !(number [k] == '0'))
                                    result+="mốt "; else result = result + digits [1] + " ";
                            } break;
                        case '5':
                            // A 5 reads "lăm" only in a group's units place after a non-zero tens
                            // digit; elsewhere it reads "năm".
                            if ((groupLen - j) == 1 && j > 0 && number [pos + j - 1] != '0')
                                result+="lăm "; else result = result + digits [5] + " "; break;
                        default:
                            result = result + digits [number [pos + j] - '0'] + " "; break;
                        }
                        if (addUnit == 1) {
                            result += ((groupLen - j) != 1) ? units [groupLen - j - 1] + " " : units [groupLen - j - 1];
                        } j++;
                    }
                } if (((len - pos) - groupLen) > 0) {
                    // Every nine remaining digits add "tỉ", only if a group since the last "tỉ"
                    // was non-zero; otherwise r remaining digits pick units[((r + 1) % 9) / 3 +
                    // 2], so 3 gives nghìn and 6 gives triệu.
                    if ((((len - pos) - groupLen)) % 9 == 0) {
                        if (hasValue == 1) {
                            k = 0; while (k < (((len - pos - groupLen)) / 9)) {
                                result+="tỉ "; k++;
                            }
                        } hasValue = 0;
                    } else if (nonZero != 0) result = result + units [((((len - pos - groupLen) + 1) % 9) / 3) + 2] + " ";
                } pos += groupLen;
            } if (len == 1)
                if (number [0] == '0' || number [0] == '5')
                    return digits [number [0] - '0'];
            return result;
        }
    }
}
