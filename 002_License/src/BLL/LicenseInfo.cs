/*
 * Keeps the license table loaded from the service and works out the next license number from it.
 */
using System;
using BLL.LicService;

namespace BLL
{
    /// <summary>
    /// 许可证数据
    /// </summary>
    public static class LicenseInfo
    {
        public static LicService.License _license = new LicService.License();
        public static BnsLicense _BnsLicense = new BnsLicense();

        /// <summary>
        /// 从许可证服务载入全部许可证
        /// </summary>
        public static void LoadLicenses()
        {
            _license = _BnsLicense.GetFoodLicenses();
        }

        /// <summary>
        /// 生成新的食品经营许可证编号：“JY”，主体业态编码1位，行政区划代码6位，顺序码6位，校验码1位
        /// </summary>
        public static string GetFoodLicenseNo(string 主体业态编码)
        {
            string prefix = "JY" + 主体业态编码 + SysConfigInfo.CurrentOrgan.行政区划代码;
            int serial = 0;
            foreach (LicService.License.食品经营许可证Row row in _license.食品经营许可证)
            {
                // Only numbers that are exactly the prefix plus six serial digits plus one check
                // digit are counted. For business code 1 and region 110101 the prefix is
                // JY1110101, so a matching number is 16 characters long and the serial is
                // characters 10 to 15.
                if (row.许可证编号.Length == prefix.Length + 7 && row.许可证编号.StartsWith(prefix))
                    serial = Math.Max(serial, int.Parse(row.许可证编号.Substring(prefix.Length, 6)));
            }
            // The check digit covers the business code, region and serial but not JY. int.Parse
            // above throws if a matching number holds non-digits.
            string digits = 主体业态编码 + SysConfigInfo.CurrentOrgan.行政区划代码 + (serial + 1).ToString("D6");
            return "JY" + digits + CheckDigit(digits);
        }

        /// <summary>
        /// ISO 7064 MOD 11,10 校验码
        /// </summary>
        private static int CheckDigit(string digits)
        {
            int p = 10;
            foreach (char c in digits)
            {
                int s = (p + (c - '0')) % 10;
                if (s == 0) s = 10;
                p = s * 2 % 11;
            }
            return (11 - p) % 10;
        }
    }
}
