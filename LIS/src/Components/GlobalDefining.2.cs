/*
 * Holds session and configuration state as public static fields shared by the whole process, and
 * provides tolerant converters that turn loosely typed values into numbers, dates and booleans. A
 * value set in one form is seen by every other form until it is overwritten. Every Get method
 * follows the same path. A null reference, or an object whose ToString is empty, yields a
 * fallback. Otherwise a System.Convert call runs, and any exception it throws is caught and also
 * yields the fallback, so callers never see a conversion error.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace LIS.Components
{
    /// <summary>
    /// Summary description for GlobalDefining.
    /// </summary>
    public sealed class GlobalDefining
    {
        /// <summary>
        /// The user and group fields have no initializers, so they hold 0 or null until something
        /// assigns them.
        /// </summary>
        public static int intUserID;
        public static string strAppName;
        public static string strUserName;
        public static int intGroupId;
        public static int intUserState;
        public static string strUserPassword;
        public static string strUserFullName;
        public static string strGroupName;
        /// <summary>
        /// Starts false, and nothing in this class changes it.
        /// </summary>
        public static bool blnLoginValidate = false;
        /// <summary>
        /// The region code and name fields start as empty strings rather than null, so strMaXa can
        /// be concatenated into parcel numbers and SQL text before it is assigned.
        /// </summary>
        public static string strMaTinh = "";
        public static string strTenTinh = "";
        public static string strMaQuan = "";
        public static string strTenQuan = "";
        public static string strMaXa = "";
        public static string strTenXa = "";
        public static short shBD;
        /// <summary>
        /// Both short fields have fixed defaults that stay in place unless assigned.
        /// </summary>
        public static short shOldDate = 90;
        public static short shBackupFreq = 14;
        public static string strSQLConn;
        public static string strSQLLogin;
        public static string strSQLPass;
        public static string strCompany;
        public static string strBackupPath;
        public static string strServerName;
        public static int intBDSource;
        /// <summary>
        /// Computed once when the type initializes, from the executable's folder plus config.xml,
        /// joined with a forward slash.
        /// </summary>
        public static string strPathConfig = Application.StartupPath + "/config.xml";
        /// <summary>
        /// A single XmlDataDocument instance created at type load, so every user of GlobalDefining
        /// works on the same object.
        /// </summary>
        public static XmlDataDocument xmldoc = new XmlDataDocument();
        public static string strByThongKe;
        public static string strMaTinhTK;
        public static string strMaQuanTK;
        public static string strMaXaTK;
        public static string strBDSource;
        public static string strBDIndex;
        public static string strThongTin;
        public static string strBDThuadatTK;

        // INSPIRE
        public static string strDSQHSD;
        /// <summary>
        /// Despite its prefix this field is a bool flag, and it defaults to false.
        /// </summary>
        public static bool strDownloadFile;
        public static string strMaVungMien;
        
        /// <summary>
        /// Returns 0 for null or empty input. A value outside 0 to 255, such as 300, makes
        /// Convert.ToByte throw OverflowException, which the catch also turns into 0.
        /// </summary>
        public static byte GetByte(object Expression)
        {
            try
            {
                // The ToString test also catches DBNull, whose ToString is empty, so database
                // nulls read as 0.
                if ((Expression == null) || (Expression.ToString() == string.Empty))
                {
                    return 0;
                }
                else
                {
                    return System.Convert.ToByte(Expression);
                }
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Follows the same pattern as GetByte with a range of -32768 to 32767, so "40000"
        /// overflows and returns 0.
        /// </summary>
        public static short GetShort(object Expression)
        {
            try
            {
                if ((Expression == null) || (Expression.ToString() == string.Empty))
                {
                    return 0;
                }
                else
                {
                    return System.Convert.ToInt16(Expression);
                }
            }
            catch
            {
                return 0;
            }
        }

        public static long GetLong(object Expression)
        {
            try
            {
                if ((Expression == null) || (Expression.ToString() == string.Empty))
                {
                    return 0;
                }
                else
                {
                    return System.Convert.ToInt64(Expression);
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// A string must hold an integer: "12" gives 12, but "12.5" throws FormatException and
        /// returns 0. A boxed double 12.5 is instead rounded to even by Convert.ToInt32 and gives
        /// 12.
        /// </summary>
        public static int GetInt(object Expression)
        {
            try
            {
                if ((Expression == null) || (Expression.ToString() == string.Empty))
                {
                    return 0;
                }
                else
                {
                    return System.Convert.ToInt32(Expression);
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Strings are parsed with the current culture's number format, so the expected decimal
        /// separator depends on machine settings. Text that cannot be parsed returns 0.
        /// </summary>
        public static decimal GetNumber(object Expression)
        {
            try
            {
                if ((Expression == null) || (Expression.ToString() == String.Empty))
                {
                    return 0;
                }
                else
                {
                    return System.Convert.ToDecimal(Expression);
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Rounds to Digits places using Math.Round's default banker's rounding, so with 2 digits
        /// 2.345 gives 2.34 and 2.355 gives 2.36.
        /// </summary>
        public static decimal GetNumber(object Expression, byte Digits)
        {
            try
            {
                if ((Expression == null) || (Expression.ToString() == string.Empty))
                {
                    return 0;
                }
                else
                {
                    return System.Math.Round(System.Convert.ToDecimal(Expression),Digits);
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns DefaultDate both for null or empty input and for text that Convert.ToDateTime
        /// cannot parse under the current culture.
        /// </summary>
        public static System.DateTime GetDate(object Expression,System.DateTime DefaultDate)
        {
            try
            {
                if ((Expression == null) || (Expression.ToString() == string.Empty))
                {
                    return DefaultDate;
                }
                else
                {
                   return Convert.ToDateTime(Expression);                    
                }
            }
            catch
            {
                return DefaultDate;
            }
        }

        /// <summary>
        /// Falls back to the current local time, so a missing or bad value cannot be told apart
        /// from one that equals the moment of the call.
        /// </summary>
        public static System.DateTime GetDate(object Expression)
        {
            try
            {
                if ((Expression == null) || (Expression.ToString() == string.Empty))
                {
                    return System.DateTime.Now;
                }
                else
                {
                    return Convert.ToDateTime(Expression);
                }
            }
            catch
            {
                return System.DateTime.Now;
            }
        }
              

        /// <summary>
        /// Strings must read "True" or "False" in any letter case. "1" or "yes" throw
        /// FormatException and give false, while a boxed number converts with nonzero meaning true.
        /// </summary>
        public static bool GetBool(object Expression)
        {
            try 
            {
                if((Expression == null)||(Expression.ToString() == string.Empty))
                {
                    return false;
                }
                else
                {
                    return System.Convert.ToBoolean(Expression);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Turns a fraction into a percentage rounded to SoLe places. For example, 0.12345 with
        /// SoLe 2 becomes 12.345, which banker's rounding turns into 12.34.
        /// </summary>
        public static decimal GetLandTiLe(Decimal Expression, byte SoLe)
        {
            try
            {
                if ((Expression == null) || (Expression.ToString() == string.Empty))
                {
                    return Expression;
                }
                else
                {
                    return System.Math.Round(System.Convert.ToDecimal(Expression) * 100, SoLe); ;
                }
            }
            catch
            {
                return 0;
            }
        }
    }
}
