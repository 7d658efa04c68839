/*
 * Logs in, loads the licenses, and opens the license dialog for a new license or for an existing
 * one chosen on the command line.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Common;
using License;
using static BLL.LicService.License;

namespace FoodLicense
{
    /// <summary>
    /// 宿主程序中打开许可证对话框的部分：FoodLicense.exe 人员ID 业务 [许可证编号]
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.Run(CreateForm(args));
        }

        /// <summary>
        /// 登录，载入许可证，为“添加”新建一行，否则取出该编号的许可证，交给对话框
        /// </summary>
        public static FrmFoodLicenseInfo CreateForm(string[] args)
        {
            SysConfigInfo.Login(Convert.ToInt32(args[0]));
            LicenseInfo.LoadLicenses();
            // Enum.Parse matches the name case-sensitively and throws ArgumentException for an
            // unknown business name.
            许可证管理 业务 = (许可证管理)Enum.Parse(typeof(许可证管理), args[1]);
            食品经营许可证DataTable table = LicenseInfo._license.食品经营许可证;
            食品经营许可证Row row;
            if (业务 == 许可证管理.添加)
            {
                row = (食品经营许可证Row)table.NewRow();
                foreach (DataColumn column in table.Columns)
                {
                    // String columns start as empty text instead of DBNull, because the row's
                    // typed getters throw on DBNull.
                    if (column.DataType == typeof(string)) row[column] = "";
                }
                row.签发人ID = 0; // 尚未选择签发人
                row.签发日期 = DateTime.Today;
                // The license is valid through one day short of five years after the issue date.
                row.有效期至 = row.签发日期.AddYears(5).AddDays(-1);
                row.许可证状态 = 许可证状态.有效.ToString();
                row.发证机关 = SysConfigInfo.CurrentOrgan.机构名称;
                row.日常监督管理机构 = SysConfigInfo.CurrentOrgan.机构名称;
                table.Rows.Add(row);
            }
            else
            {
                // First throws InvalidOperationException when no license has the number given as
                // the third argument.
                row = table.First(r => r.许可证编号 == args[2]);
            }
            return new FrmFoodLicenseInfo { dr食品经营许可证 = row, LicenseManage = 业务 };
        }
    }
}
