/*
 * Formats amounts in two ways: the static ConvertToMoney gives thousands-separated text with two
 * decimals, and ConvertSum spells an amount in Chinese capital numerals. ConvertSum rounds to
 * whole cents and splits them into yuan, jiao and fen. IntegerPart walks the yuan in four-digit
 * groups from high to low, and GroupPart spells each group digit by digit. Both write a single 零
 * for a run of skipped zeros and add nothing for trailing zeros.
 */
using System;
using System.Globalization;

namespace jiedaiSystem
{
    /// <summary>
    /// 金额格式：千分位两位小数，以及人民币大写。
    /// </summary>
    public class ConvertNumber
    {
        /// <summary>
        /// Indexed by digit value, so Digits[7] is the capital for 7.
        /// </summary>
        private const string Digits = "零壹贰叁肆伍陆柒捌玖";
        private static readonly string[] Units = { "", "拾", "佰", "仟" };
        private static readonly string[] Groups = { "", "万", "亿", "万亿" };

        /// <summary>
        /// 金额写成千分位、两位小数，如 12345.6 写成 12,345.60。
        /// </summary>
        public static string ConvertToMoney(double money)
        {
            return money.ToString("#,##0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 同上，金额为文字；不是数字时原样返回。
        /// </summary>
        public static string ConvertToMoney(string money)
        {
            double d;
            return double.TryParse(money, out d) ? ConvertToMoney(d) : money;
        }

        /// <summary>
        /// 金额的人民币大写，如 12345.67 写成 壹万贰仟叁佰肆拾伍元陆角柒分；不是数字时返回空串。
        /// </summary>
        public string ConvertSum(string sum)
        {
            decimal d;
            // NumberStyles.Float allows no group separators, so ConvertToMoney output such as
            // 12,345.60 comes back here as an empty string.
            if (!decimal.TryParse(sum, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
                return "";
            string sign = d < 0 ? "负" : "";
            // Rounding is half away from zero on the cents, so 0.125 becomes 13 cents: yuan 0,
            // jiao 1, fen 3.
            long cents = (long)Math.Round(Math.Abs(d) * 100, MidpointRounding.AwayFromZero);
            long yuan = cents / 100;
            int jiao = (int)(cents / 10 % 10), fen = (int)(cents % 10);

            // The 元 part is left out for amounts under one yuan, so 0.05 gives 伍分, while exactly
            // zero gives 零元整.
            string s = yuan > 0 || cents == 0 ? IntegerPart(yuan) + "元" : "";
            if (jiao > 0)
                s += Digits[jiao] + "角";
            else if (fen > 0 && yuan > 0)
                s += "零";
            if (fen > 0)
                s += Digits[fen] + "分";
            else
                s += "整";
            return sign + s;
        }

        private static string IntegerPart(long n)
        {
            if (n == 0)
                return "零";
            string s = "";
            bool zero = false;
            for (int g = Groups.Length - 1; g >= 0; g--)
            {
                int part = (int)(n / (long)Math.Pow(10000, g) % 10000);
                if (part == 0)
                {
                    zero = s != "";
                    continue;
                }
                // A group that follows a higher one gets a leading 零 if a whole group was skipped
                // or it has fewer than four digits, so 10005 gives 壹万零伍.
                if (s != "" && (zero || part < 1000))
                    s += "零";
                s += GroupPart(part) + Groups[g];
                zero = false;
            }
            return s;
        }

        private static string GroupPart(int part)
        {
            string s = "";
            bool zero = false;
            for (int i = 3; i >= 0; i--)
            {
                int d = part / (int)Math.Pow(10, i) % 10;
                if (d == 0)
                {
                    zero = s != "";
                    continue;
                }
                if (zero)
                    s += "零";
                s += Digits[d] + Units[i];
                zero = false;
            }
            return s;
        }
    }
}
