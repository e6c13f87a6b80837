/*
 * Decides whether a requested land-use code matches a code stored in the database, and separately
 * whether a code falls outside a fixed exclusion list. MatchesPattern trims both codes and splits
 * a compound stored code into two parts. Compound codes can match only in mode 1, and plain codes
 * only in other modes. NormalizeCode2 maps stored labels to standard three-letter codes for both
 * kinds. The methods share no state.
 */
using System;
using System.Linq;

namespace Data
{
    partial class LandSummaryExporter
    {
        /// <summary>
        /// Both arguments must be non-null, because Trim is called on them.
        /// </summary>
        public bool MatchesPattern(string lookupCode, string databaseCode, int mode)
        {
            bool result = false;


            //databaseCode : string from database
            //lookupCode : string to lookup 

            lookupCode = lookupCode.Trim();
            databaseCode = databaseCode.Trim();

            string firstPart = "";
            string secondPart = "";
            string[] arr;
            // Separators are tried in the order '+', '-', '*', so "A+B-C" splits on '+' into "A"
            // and "B-C". Pieces past the second, as in "A+B+C", are ignored, and a part can be
            // empty, as with "LUC+".
            if (databaseCode.Contains("+"))
            {
                arr = databaseCode.Trim().Split('+');
                if (arr.Length > 1)
                {
                    firstPart = arr[0];
                    secondPart = arr[1];
                }
            }
            else if (databaseCode.Contains("-"))
            {
                arr = databaseCode.Trim().Split('-');
                if (arr.Length > 1)
                {
                    firstPart = arr[0];
                    secondPart = arr[1];
                }
            }
            else if (databaseCode.Contains("*"))
            {
                    arr = databaseCode.Trim().Split('*');
                    if (arr.Length > 1)
                    {
                        firstPart = arr[0];
                        secondPart = arr[1];
                    }
            }

            // Both parts stay empty when no separator was found or the stored code is only a
            // separator, so it is handled as a plain code.
            if (firstPart == "" && secondPart == "")
            {
                if (lookupCode == databaseCode && mode != 1)
                {
                    result = true;
                }
                else if (lookupCode == "ONT" || lookupCode == "ODT")
                {
                    // When ONT or ODT has no exact match, only these three stored labels count,
                    // and the normalizing branch below is never reached.
                    if ((databaseCode.Trim() == "§Êt ë" || databaseCode.Trim() == "T" || databaseCode.Trim() == "Thæ c\u00AD\u00AD") && mode != 1)
                        result = true;
                }
                else
                {
                    // In mode 0 a plain stored label also matches the standard code it maps to.
                    if (lookupCode == NormalizeCode2(databaseCode) && mode == 0) result = true;
                }
            }
            else if ((lookupCode == firstPart || lookupCode == secondPart) && mode == 1)
            {
                // In mode 1, stored "2L+Ao" matches lookup "2L" here, and matches lookup "TSN"
                // through the next test, since NormalizeCode2 maps "Ao" to "TSN".
                result = true;
            }
            else if ((lookupCode == NormalizeCode2(firstPart) || lookupCode == NormalizeCode2(secondPart)) && mode == 1)
                result = true;


            return result;

        }

        /// <summary>
        /// Matching is exact and case-sensitive with no trimming, so callers trim first. Several
        /// labels can map to one code.
        /// </summary>
        public string NormalizeCode2(string code)
        {
            string result = "";
            switch (code)
            {
               
                case "§Êt ë":
                    result = "ONT";
                    break;
                case "T":
                    result = "ONT";
                    break;
                case "Thæ c\u00AD\u00AD":
                    result = "ONT";
                    break;
                case "M":
                    result = "CHN";
                    break;
                case "2L":
                    result = "LUC";
                    break;
                case "1L":
                    result = "LUK";
                    break;
                case "L/n":
                    result = "LUN";
                    break;
                case "§M":
                    result = "BHK";
                    break;
                case "Q":
                    result = "LNQ";
                    break;
                case "CN":
                    result = "LNC";
                    break;
                case "Cµ phª":
                    result = "LNC";
                    break;
                case "ChÌ":
                    result = "LNC";
                    break;
                case "LN":
                    result = "LNK";
                    break;
                case "V\u00ADên":
                    result = "BHK";
                    break;
                case "Ao":
                    result = "TSN";
                    break;
                case "Muèi":
                    result = "LMU";
                    break;
                case "XD":
                    result = "TSK";
                    break;

                // Unlisted codes, such as "LUC", come back unchanged, so raw standard codes still
                // compare correctly.
                default:
                    result = code;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Returns false only for the exact strings listed. A pair in another order or with spaces,
        /// such as "NTS+LUC" or "LUC + NTS", is still allowed.
        /// </summary>
        public bool IsAllowedCode(string code)
        {
            bool result = true;
            // Each following line ANDs more exclusions into the result, so a match on any line
            // leaves it false.
            result = code != "LUC" && code != "LUN" && code != "LUK" && code != "LUC+NTS" && code != "LUN+NTS" && code != "LUK+NTS";
            result = result && code != "CLN" && code != "BHK" && code != "NHK";
            result = result && code != "RSX" && code != "RPH" && code != "RDD";
            result = result && code != "NTS" && code != "LMU" && code != "NKH";
            result = result && code != "BCS" && code != "DCS" && code != "NCS";
            result = result && code != "MVT" && code != "MVR" && code != "MVK";
            result = result && code != "SON" && code != "DTL" && code != "DGT";
            result = result && code != "CLN+CLN" && code != "CLN+BHK" && code != "CLN+NHK";
            result = result && code != "CLN+NTS" && code != "BHK+BHK" && code != "BHK+NHK";
            result = result && code != "BHK+NTS" && code != "NTS+BHK" && code != "NTS+NHK" && code != "NHK+NTS";
            return result;
        }

    }
}
