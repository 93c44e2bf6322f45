/*
 * Static checks on input strings; each method trims its input first. The numeric checks share
 * Number, which returns -1 for anything that is not a plain unsigned decimal.
 */
using System.Globalization;
using System.Text.RegularExpressions;

namespace jiedaiSystem
{
    /// <summary>
    /// 输入格式检验。
    /// </summary>
    public class InputValidate
    {
        /// <summary>
        /// 身份证号：15 位数字，或 17 位数字加校验位（数字或 X，按 GB 11643 校验）。
        /// </summary>
        public static bool IsShenFenCard(string s)
        {
            s = s.Trim();
            // A 15-digit number passes with no checksum; only 18-character numbers are checked
            // further.
            if (Regex.IsMatch(s, @"^\d{15}$"))
                return true;
            if (!Regex.IsMatch(s, @"^\d{17}[\dXx]$"))
                return false;
            int[] w = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            int sum = 0;
            // Each of the first 17 digits is multiplied by its weight, and the products are
            // summed.
            for (int i = 0; i < 17; i++)
                sum += (s[i] - '0') * w[i];
            // The remainder 0–10 picks the expected check character by position, so a remainder of
            // 2 requires X; ToUpper lets a lowercase x pass.
            return "10X98765432"[sum % 11] == char.ToUpper(s[17]);
        }

        /// <summary>
        /// 手机号：1 开头的 11 位数字。
        /// </summary>
        public static bool IsMobilephone(string s)
        {
            // The second digit must be 3–9.
            return Regex.IsMatch(s.Trim(), @"^1[3-9]\d{9}$");
        }

        /// <summary>
        /// 固定电话：可带区号（3、4 位，可用 - 隔开）和分机号，号码 7、8 位。
        /// </summary>
        public static bool IsTelphone(string s)
        {
            // For example, "010-12345678-123" passes as area code, 8-digit number and extension,
            // and "12345678" alone also passes.
            return Regex.IsMatch(s.Trim(), @"^(0\d{2,3}-?)?\d{7,8}(-\d{1,4})?$");
        }

        public static bool IsEmail(string s)
        {
            return Regex.IsMatch(s.Trim(), @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
        }

        /// <summary>
        /// 大于 0 的数
        /// </summary>
        public static bool IsPlusFloat(string s)
        {
            return Number(s) > 0;
        }

        /// <summary>
        /// 不小于 0 的数
        /// </summary>
        public static bool IsUnMinusFloat(string s)
        {
            return Number(s) >= 0;
        }

        /// <summary>
        /// 大于 0 的整数
        /// </summary>
        public static bool IsPlusInt(string s)
        {
            // The regex rules out a decimal point, so "3.0" fails even though its value is 3,
            // while "007" passes as 7.
            return Regex.IsMatch(s.Trim(), @"^\d+$") && Number(s) > 0;
        }

        /// <summary>
        /// 不带符号的十进制数的值；不是这样的数时为 -1。
        /// </summary>
        private static double Number(string s)
        {
            s = s.Trim();
            double d;
            // The regex rejects signs, exponents and a bare point before parsing, so TryParse with
            // the invariant culture sees only forms like "12" or "12.5"; "-3" and "" both give -1.
            if (!Regex.IsMatch(s, @"^\d+(\.\d+)?$") || !double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return -1;
            return d;
        }
    }
}
