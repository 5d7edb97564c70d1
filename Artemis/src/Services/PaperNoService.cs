/*
 * Holds stateless helpers for paper numbering. GetPaperNo fills a mask's date and counter tokens
 * and can append a check digit. It gets that digit by turning the filled number into digits with
 * GetVarSym and passing the result to GetCRC13, which uses GetBitsCount to align its XOR steps.
 * The period helpers give the counter's starting value and the first and last moment of the
 * counting period that contains a given day.
 */
using System;
using System.Collections.Generic;
using Tools.Data;
using Tools.Text;
using Artemis.Bussiness.Data;
using Tools;
using Artemis.Localization;
using Artemis.Bussiness.Papers;
using System.Xml.Serialization;

namespace Artemis.Services
{ 
    /// <summary>
    /// Služba pro narážení a generování nových čísel dokladů a další pomocné služby pro převod řetězců
    /// </summary>
    public class PaperNoService
    {

        #region Generátor čísel dokladzů

        /// <summary>
        /// Číselná hodnota var. symbolu
        /// </summary>
        public static string GetVarSym(string paperNo, int length = 10)
        {
            paperNo = paperNo.TrimOrDefault();
            paperNo = Text.ConvertNationalToUrlString(paperNo);
            // Input that is null or empty after trimming and conversion is returned as is.
            if (string.IsNullOrEmpty(paperNo))
                return paperNo;
            // The letter list and convToNum are both 25 characters long, so each letter lines up
            // by position with a digit and the digits repeat 0–9 (A and K both line up with 0).
            string convToNum = "0123456789012345678901234";
            string onlyNums = Text.ReplaceChars(paperNo.ToUpper(), "ABCDEFGHIJKLMNOPRSTUVWXYZ", convToNum);
            // Leading zeros are dropped before cutting, and the cut keeps the leftmost digits:
            // "000123456789012" with length 10 gives "1234567890".
            onlyNums = onlyNums.TrimStart('0');
            if (onlyNums.Length > length)
                onlyNums = onlyNums.Substring(0, length);
            return onlyNums;
        }

        /// <summary>
        /// Vytvoření palného čísla pro pomocí masky, podle datumu a aktuálního čísla a na základě
        /// definice typu dokladu.
        /// </summary>
        public static string GetPaperNo(string mask, int no, DateTime day)
        {

            // Without a mask the number is just the counter, e.g. 42 gives "42".
            if (string.IsNullOrEmpty(mask)) return no.ToString();
            string maskLoc = mask;
            maskLoc = maskLoc.Replace("<yy>", day.ToString("yy"));
            maskLoc = maskLoc.Replace("<yyyy>", day.ToString("yyyy"));
            // <y> is only the last digit of the year.
            maskLoc = maskLoc.Replace("<y>", day.Year.ToString()[(day.Year.ToString().Length) - 1].ToString());
            maskLoc = maskLoc.Replace("<MM>", day.ToString("MM"));
            maskLoc = maskLoc.Replace("<M>", day.Month.ToString());
            maskLoc = maskLoc.Replace("<dd>", day.ToString("dd"));
            maskLoc = maskLoc.Replace("<d>", day.Day.ToString());
            // Tokens are case-sensitive: <mm> and <m> are minutes, while <MM> and <M> are the
            // month.
            maskLoc = maskLoc.Replace("<mm>", day.ToString("mm"));
            maskLoc = maskLoc.Replace("<m>", day.Minute.ToString());
            maskLoc = maskLoc.Replace("<HH>", day.ToString("HH"));
            maskLoc = maskLoc.Replace("<H>", day.Hour.ToString());
            maskLoc = maskLoc.Replace("<ss>", day.ToString("ss"));
            maskLoc = maskLoc.Replace("<s>", day.Second.ToString());
            maskLoc = maskLoc.Replace("<c>", no.ToString());
            // Čísla s danou délkou
            for (int i = 15; i >= 1; i--)
            {
                // The counter is zero-padded to i digits and, if longer, cut to its last i digits:
                // with counter 7, <C3> gives "007"; with counter 12345, <C3> gives "345".
                string no_o = no.ToString("".PadLeft(i, '0'));
                if (no_o.Length > i)
                    no_o = no_o.Substring(no_o.Length - i);
                maskLoc = maskLoc.Replace("<C" + i.ToString() + ">", no_o);
            }
            maskLoc = maskLoc.Replace("<C0>", no.ToString());
            // CRC13 kontrolní kód
            if (maskLoc.IndexOf("crc13") >= 0)
            {
                // The token is removed first so the check digit is computed only over the rest of
                // the filled number.
                string noTmp=maskLoc.Replace("<crc13>", "");                
                // Passing the string's own length as the limit means GetVarSym does not shorten
                // the digits.
                int? valSymbol = GetVarSym(noTmp, noTmp.Length).ToInt();
                // If the digits cannot be read as an int, the check digit is computed from 0,
                // which gives 0.
                if (valSymbol == null) valSymbol = 0;
                int crc13 = GetCRC13(valSymbol.Value);
                maskLoc = maskLoc.Replace("<crc13>", crc13.ToString());
            }
            return maskLoc;
        }

        /// <summary>
        /// Vypočítať kontrolní kód CRC13 pro zadané číslo
        /// </summary>
        public static int GetCRC13(int no)
        {
            // Pokud je záporné, použij jeho absolutní hodnotu
            int res = no * 8;
            if (res < 0)
            {
                res = Math.Abs(res);
            }
            // 13 is binary 1101, so polynomOrder is 4. Multiplying by 8 above appends three zero
            // bits, leaving room for a 3-bit remainder.
            int polynomNumber = 13; // Číslo polynomu, u 8-bitového je nejvýše 255
            int polynomOrder = GetBitsCount(polynomNumber); // Číslo bitu nejvetší 1 v polynomu

            do
            {
                // Shifts the polynomial so that its top bit lines up with the top bit of res, and
                // the XOR then clears that bit. For no = 2: 16 ^ 26 = 10, then 10 ^ 13 = 7.
                int count = (int)Math.Pow(2, (GetBitsCount(res) - polynomOrder));
                res = res ^ (polynomNumber * count);

            } while (res >= 8);

            // The loop stops below 8, so the result is 0 to 7. For no = 1, 8 ^ 13 = 5; for no = 0,
            // the result is 0.
            return res;
        }
        
        
        /// <summary>
        /// Vypočítej na kolikátém bitu číslo začíná
        /// </summary>
        public static int GetBitsCount(int no)
        {
            // Returns the bit length rather than a bit index: 13 gives 4, 1 gives 1, and 0 or any
            // negative number gives 0.
            int count=-1;
            // Dokud je zbývající číslo větší než 0
            while (no / (int)Math.Pow(2, ++count) > 0) { }
            return count;
        }
      
        #endregion

        #region Generování nových období a dat
        
        /// <summary>
        /// Vrátit hodnotu prvního období
        /// </summary>
        public static int GetFirstPeriodCounter(int? startCounter)
        {
            return startCounter.GetValueOrDefault(1);
        }
        
        /// <summary>
        /// Vrátit hodnotu čítače před prvním obdobím
        /// </summary>
        public static int GetStartPeriodCounter(int? startCounter)
        {
            // One less than the first period's counter, e.g. null gives 0 and 5 gives 4.
            return GetFirstPeriodCounter(startCounter) - 1;
        }

        /// <summary>
        /// Generovat počátek období podle zadaného typu.
        /// </summary>
        public static DateTime GetStartPeriodDate(DateTime day, CallKindCounterPeriodType periodType)
        {
            switch (periodType)
            {
                case CallKindCounterPeriodType.None:
                    // None has one fixed start that does not depend on day.
                    return new DateTime(2008, 1, 1);
                case CallKindCounterPeriodType.Year:
                    return new DateTime(day.Year, 1, 1);
                case CallKindCounterPeriodType.Month:
                    return new DateTime(day.Year, day.Month, 1);
                case CallKindCounterPeriodType.Weakly:
                    return day.FirstDayOfWeek();
                case CallKindCounterPeriodType.Day:
                    return day.Date;
                case CallKindCounterPeriodType.SchoolYear:
                    // January to August belong to the school year that started on September 1 of
                    // the previous year.
                    if (day.Month <= 8)
                        return new DateTime(day.Year - 1, 9, 1);
                    else
                        return new DateTime(day.Year, 9, 1);
                case CallKindCounterPeriodType.PerTime:
                    // Returns the time of day as well, so every moment is its own period.
                    return day;
                default:
                    // Any enum value not listed here throws.
                    throw new Exception("New counter period cannot be generated. PeriodType is unknown.");
            }
        }

        /// <summary>
        /// Generovat konec období podle zadaného typu. Vrací čas v období těsně před dalším obdobím.
        /// </summary>
        public static DateTime GetEndPeriodDate(DateTime day, CallKindCounterPeriodType periodType)
        {
            DateTime res;
            switch (periodType)
            {
                case CallKindCounterPeriodType.None:
                    // None ends at a fixed far-future date.
                    return new DateTime(9000, 1, 1);
                case CallKindCounterPeriodType.Year:
                    res = new DateTime(day.Year + 1, 1, 1);
                    // Each period end is the next period's start minus one second, e.g. 23:59:59
                    // on December 31.
                    return res.AddSeconds(-1);
                case CallKindCounterPeriodType.Month:
                    // The last day of the month plus one day is the first of the next month, and
                    // minus one second this gives 23:59:59 on the last day.
                    res = new DateTime(day.Year, day.Month, System.DateTime.DaysInMonth(day.Year, day.Month));

                    res = res.AddDays(1);
                    return res.AddSeconds(-1);
                case CallKindCounterPeriodType.Weakly:
                    
                    res = day.LastDayOfWeek();                    
                    res = res.AddDays(1);
                    return res.AddSeconds(-1);
                case CallKindCounterPeriodType.Day:
                    res = new DateTime(day.Year, day.Month, day.Day);
                    res = res.AddDays(1);
                    return res.AddSeconds(-1);
                case CallKindCounterPeriodType.SchoolYear:
                    // Matches the start rule: a September day ends on August 31 of the next year,
                    // and a March day ends on August 31 of the same year.
                    res = day.Month > 8 ? new DateTime(day.Year + 1, 8, 31) : new DateTime(day.Year, 8, 31);
                    res = res.AddDays(1);
                    return res.AddSeconds(-1);
                case CallKindCounterPeriodType.PerTime:
                    return day;
                default:
                    throw new Exception("New counter period cannot be generated. PeriodType is unknown.");
            }
        }

        #endregion

    }

}
