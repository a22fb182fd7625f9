/*
 * Converts a decimal amount into the uppercase Chinese currency wording. ToRMB writes the sign and
 * rounds to cents, then splits the amount into yuan, jiao and fen. IntegerPart breaks the yuan
 * into four-digit groups from the lowest up and adds a group suffix to each. SectionText writes
 * one group digit by digit with place units and inserts a single 零 between non-zero digits that
 * have zeros between them.
 */
using System;
using System.Text;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 金额转人民币大写，如 1234.5 → 壹仟贰佰叁拾肆元伍角整
    /// </summary>
    public static class ConvertRMB
    {
        private const string Digits = "零壹贰叁肆伍陆柒捌玖";
        private static readonly string[] Units = { "", "拾", "佰", "仟" };
        private static readonly string[] Sections = { "", "万", "亿", "万亿" };

        public static string ToRMB(decimal money)
        {
            StringBuilder result = new StringBuilder();
            if (money < 0)
            {
                result.Append("负");
                money = -money;
            }
            // Rounding goes away from zero, so 0.125 becomes 0.13 before it is split.
            money = Math.Round(money, 2, MidpointRounding.AwayFromZero);
            long integer = (long)Math.Floor(money);
            // For example, 1234.56 splits into 1234 yuan and a fraction of 56, which gives jiao 5
            // and fen 6.
            int fraction = (int)((money - integer) * 100);
            int jiao = fraction / 10, fen = fraction % 10;

            if (integer > 0)
                result.Append(IntegerPart(integer)).Append("元");
            // A whole amount ends with 整. 0 gives 零元整 and 1234 gives 壹仟贰佰叁拾肆元整.
            if (jiao == 0 && fen == 0)
            {
                if (integer == 0) result.Append("零元");
                result.Append("整");
                return result.ToString();
            }
            // With no jiao but some fen, a 零 is written only when there is a yuan part. 1234.05
            // gives …肆元零伍分, while 0.05 gives only 伍分.
            if (jiao > 0)
                result.Append(Digits[jiao]).Append("角");
            else if (integer > 0)
                result.Append("零");
            if (fen > 0)
                result.Append(Digits[fen]).Append("分");
            else
                result.Append("整");
            return result.ToString();
        }

        /// <summary>
        /// Groups are built from the lowest upward, and each is inserted at the front of the text.
        /// An all-zero group writes nothing, not even its suffix.
        /// </summary>
        private static string IntegerPart(long value)
        {
            StringBuilder text = new StringBuilder();
            int section = 0;
            bool needZero = false;
            while (value > 0)
            {
                int part = (int)(value % 10000);
                value /= 10000;
                if (part != 0)
                {
                    string partText = SectionText(part) + Sections[section];
                    if (needZero) partText += "零";
                    text.Insert(0, partText);
                }
                // A group under 1000 that has a higher group above it needs a 零 in front of it.
                // The 零 is added to the end of the next higher group's text. For 10005 the low
                // group gives 伍 and sets the flag, then the high group gives 壹万零, which makes
                // 壹万零伍. The check on text.Length keeps a zero group that has nothing written below
                // it from asking for a 零.
                needZero = part < 1000 && value > 0 && (part != 0 || text.Length > 0);
                section++;
            }
            string s = text.ToString();
            while (s.Contains("零零")) s = s.Replace("零零", "零");
            return s.TrimEnd('零');
        }

        /// <summary>
        /// Digits are read from thousands down to units. Zeros before the first non-zero digit and
        /// zeros at the end are dropped, and a zero between digits becomes one 零. So 1005 gives
        /// 壹仟零伍, 1000 gives 壹仟, and 10 gives 壹拾.
        /// </summary>
        private static string SectionText(int part)
        {
            StringBuilder text = new StringBuilder();
            bool zero = false;
            for (int i = 3; i >= 0; i--)
            {
                int d = (part / (int)Math.Pow(10, i)) % 10;
                if (d == 0)
                {
                    if (text.Length > 0) zero = true;
                    continue;
                }
                if (zero) { text.Append("零"); zero = false; }
                text.Append(Digits[d]).Append(Units[i]);
            }
            return text.ToString();
        }
    }
}
