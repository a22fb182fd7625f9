/*
 * Two static string helpers. GetHZSimpleCode replaces each multi-byte character with a letter
 * chosen by looking up its two-byte code in ordered ranges, and keeps other characters unchanged.
 * ConvertDecimalToStringWan divides a value by 10000, trims trailing decimal zeros, and appends a
 * unit suffix.
 */
using System;
using System.Linq;

namespace Jalvovia.BaseForm
{
    public static class HZSimpleCode
    {
        public static string GetHZSimpleCode(string word)
        {
            byte[] hz = new byte[2];
            // Because of the lowering, kept characters come out lowercase while matched characters
            // add uppercase letters; for example, "Ab" followed by a matched character gives "ab"
            // plus one capital.
            string Word = word.ToLower();
            string HZSimpleCode = "";
            for (int i = 0; i < Word.Length; i++)
            {
                string HZLetter = Word.Substring(i, 1);
                // The bytes come from Encoding.Default, so the result depends on the process's
                // default encoding. A character that encodes to a single byte always goes to the
                // else branch.
                hz = System.Text.Encoding.Default.GetBytes(HZLetter);
                // Two conditions are required: at least two bytes, and the high bit of the first
                // byte set.
                if (hz.Length > 1 && (hz[0] & 0x80) >> 7 == 1)  //是汉字
                {
                    // The key is first byte × 256 + second byte. For example, bytes 0xB0, 0xA1
                    // give 0xB0A1, which falls in the first range and appends "A". No ranges exist
                    // for I, U or V. A key below 0xB0A1 or above 0xD7F9 matches nothing and
                    // appends nothing, so the output can be shorter than the input.
                    long key = hz[0] << 8;
                    key += hz[1];   //计算区位码
                    //区间说明：域内两个相邻符号之间的区位码是连续的，一个区的汉字之间一般没有隔开。
                    if (key >= 0xB0A1 && key <= 0xB0C4)
                        HZSimpleCode += "A";    //1601-1636
                    else if (key >= 0xB0C5 && key <= 0xB2C0)
                        HZSimpleCode += "B";    //1637-1832
                    else if (key >= 0xB2C1 && key <= 0xB4ED)
                        HZSimpleCode += "C";    //1833-2077
                    else if (key >= 0xB4EE && key <= 0xB6E9)
                        HZSimpleCode += "D";    //2078-2273
                    else if (key >= 0xB6EA && key <= 0xB7A1)
                        HZSimpleCode += "E";    //2274-2301
                    else if (key >= 0xB7A2 && key <= 0xB8C0)
                        HZSimpleCode += "F";    //2302-2432
                    else if (key >= 0xB8C1 && key <= 0xB9FD)
                        HZSimpleCode += "G";    //2433-2593
                    else if (key >= 0xB9FE && key <= 0xBBF6)
                        HZSimpleCode += "H";    //2594-2786
                    else if (key >= 0xBBF7 && key <= 0xBFA5)
                        HZSimpleCode += "J";    //2787-3105
                    else if (key >= 0xBFA6 && key <= 0xC0AB)
                        HZSimpleCode += "K";    //3106-3211
                    else if (key >= 0xC0AC && key <= 0xC2E7)
                        HZSimpleCode += "L";    //3212-3471
                    else if (key >= 0xC2E8 && key <= 0xC4C2)
                        HZSimpleCode += "M";    //3472-3634
                    else if (key >= 0xC4C3 && key <= 0xC5B5)
                        HZSimpleCode += "N";    //3635-3721
                    else if (key >= 0xC5B6 && key <= 0xC5BD)
                        HZSimpleCode += "O";    //3722-3729
                    else if (key >= 0xC5BE && key <= 0xC6D9)
                        HZSimpleCode += "P";    //3730-3857
                    else if (key >= 0xC6DA && key <= 0xC8BA)
                        HZSimpleCode += "Q";    //3858-4026
                    else if (key >= 0xC8BB && key <= 0xC8F5)
                        HZSimpleCode += "R";    //4027-4085
                    else if (key >= 0xC8F6 && key <= 0xCBF9)
                        HZSimpleCode += "S";    //4086-4389
                    else if (key >= 0xCBFA && key <= 0xCDD9)
                        HZSimpleCode += "T";    //4390-4557
                    else if (key >= 0xCDDA && key <= 0xCEF3)
                        HZSimpleCode += "W";    //4558-4683
                    else if (key >= 0xCEF4 && key <= 0xD1B8)
                        HZSimpleCode += "X";    //4684-4924
                    else if (key >= 0xD1B9 && key <= 0xD4D0)
                        HZSimpleCode += "Y";    //4925-5248
                    else if (key >= 0xD4D1 && key <= 0xD7F9)
                        HZSimpleCode += "Z";    //5249-5589
                }
                else
                    HZSimpleCode += HZLetter;       //不是汉字字符,直接保留
            }
            // An empty input returns "", while a null input throws at ToLower.
            return HZSimpleCode;
        }
        public static string ConvertDecimalToStringWan(object dValue)
        {
            try
            {
                // Convert.ToDecimal(null) gives 0, which produces "0  万". A non-numeric string or
                // an overflowing value throws and falls to the catch. For example, 123400 becomes
                // 12.34.
                string s = (Convert.ToDecimal(dValue) / 10000M).ToString();
                // ToString uses the current culture, so trimming only happens where the decimal
                // separator is '.'. For example, "1.2500" becomes "1.25", and "5.00" becomes "5."
                // and then "5".
                if (s.Contains('.'))
                {
                    s = s.TrimEnd('0');
                    if (s.EndsWith("."))
                    {
                        s = s.TrimEnd('.');
                    }
                }
                // Two spaces separate the number from the unit.
                return s + "  万";
            }
            catch(Exception)
            {
                // Any conversion failure returns an empty string, not a string with the unit
                // attached.
                return "";
            }
        }
    }
}
