/*
 * Builds an initial-letter code for a string. Each character is encoded in the process's default
 * code page, and two-byte characters whose lead byte has its high bit set are mapped to an
 * uppercase letter. The letter depends on which range their combined 16-bit value falls in. Other
 * characters pass through in lower case, so the output mixes mapped uppercase letters with
 * lowercased input.
 */
namespace Jalvovia.Core 
{
    /// <summary> 
    /// 汉字转化为拼音首字母，
    /// </summary> 
    public static class HZSimpleCodeEx
    { //转换汉字 
        /// <summary>
        /// word must not be null, since ToLower is called on it first; an empty string returns an
        /// empty string.
        /// </summary>
        public static string GetHZSimpleCode(string word)
        {//转换   

            byte[] bytes = new byte[2];
            string lowvalue = word.ToLower();
            string shortValue = "";

            for (int i = 0; i < lowvalue.Length; i++)
            {
                string tmpvalue = lowvalue.Substring(i, 1);
                // The bytes depend on Encoding.Default, so the same input can give different codes
                // on machines with different default encodings; a character that encodes to a
                // single byte takes the else branch.
                bytes = System.Text.Encoding.Default.GetBytes(tmpvalue);
                // (bytes[0] & 128) >> 7 is 1 exactly when the lead byte is 0x80 or above; only
                // bytes[0] and bytes[1] are used, and any further bytes are ignored.
                if (bytes.Length > 1 && (bytes[0] & 128) >> 7 == 1)
                { //第一个字节的得到一个完整的汉字   

                    // The lead byte becomes the high half: for bytes 0xc5 and 0xb6, chi is 0xc500
                    // + 0xb6 = 0xc5b6, which lands in the range that appends "O".
                    long chi = bytes[0] << 8;
                    chi += bytes[1];

                    // The ranges are tested in ascending order and do not overlap. A two-byte
                    // value outside all of them appends nothing, so such characters drop out of
                    // the result. The letters I, U and V are never produced.
                    if (chi >= 0xb0a1 && chi <= 0xb0c4)
                    {
                        shortValue += "A";
                    }
                    else if (chi >= 0xb0c5 && chi <= 0xb2c0)
                    {
                        shortValue += "B";
                    }
                    else if (chi >= 0xb2c1 && chi <= 0xb4ed)
                    {
                        shortValue += "C";
                    }
                    else if (chi >= 0xb4ee && chi <= 0xb6e9)
                    {
                        shortValue += "D";
                    }
                    else if (chi >= 0xb6ea && chi <= 0xb7a1)
                    {
                        shortValue += "E";
                    }
                    else if (chi >= 0xb7a2 && chi <= 0xb8c0)
                    {
                        shortValue += "F";
                    }
                    else if (chi >= 0xb8c1 && chi <= 0xb9fd)
                    {
                        shortValue += "G";
                    }
                    else if (chi >= 0xb9fe && chi <= 0xbbf6)
                    {
                        shortValue += "H";
                    }
                    else if (chi >= 0xbbf7 && chi <= 0xbfa5)
                    {
                        shortValue += "J";
                    }
                    else if (chi >= 0xbfa6 && chi <= 0xc0ab)
                    {
                        shortValue += "K";
                    }
                    else if (chi >= 0xc0ac && chi <= 0xc2e7)
                    {
                        shortValue += "L";
                    }
                    else if (chi >= 0xc2e8 && chi <= 0xc4c2)
                    {
                        shortValue += "M";
                    }
                    else if (chi >= 0xc4c3 && chi <= 0xc5b5)
                    {
                        shortValue += "N";
                    }
                    else if (chi >= 0xc5b6 && chi <= 0xc5bd)
                    {
                        shortValue += "O";
                    }
                    else if (chi >= 0xc5be && chi <= 0xc6d9)
                    {
                        shortValue += "P";
                    }
                    else if (chi >= 0xc6da && chi <= 0xc8ba)
                    {
                        shortValue += "Q";
                    }
                    else if (chi >= 0xc8bb && chi <= 0xc8f5)
                    {
                        shortValue += "R";
                    }
                    else if (chi >= 0xc8f6 && chi <= 0xcbf9)
                    {
                        shortValue += "S";
                    }
                    else if (chi >= 0xcbfa && chi <= 0xcdd9)
                    {
                        shortValue += "T";
                    }
                    else if (chi >= 0xcdda && chi <= 0xcef3)
                    {
                        shortValue += "W";
                    }
                    else if (chi >= 0xcef4 && chi <= 0xd1b8)
                    {
                        shortValue += "X";
                    }
                    else if (chi >= 0xd1b9 && chi <= 0xd4d0)
                    {
                        shortValue += "Y";
                    }
                    else if (chi >= 0xd4d1 && chi <= 0xd7f9)
                    {
                        shortValue += "Z";
                    }
                }
                else
                {
                    // Single-byte characters are copied as already lowercased, so "Ab" yields
                    // "ab".
                    shortValue += tmpvalue;
                }
            }//for   
            return shortValue;
        }//end method 
    }//end Class 
}
