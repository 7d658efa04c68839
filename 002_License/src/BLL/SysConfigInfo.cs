/*
 * Holds the loaded system configuration and the logged-in staff member in static fields. Login
 * must run before anything reads CurrentUser, CurrentOrgan or the permission tables; the
 * license-number code, for example, reads CurrentOrgan.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BLL.WebService;

namespace BLL
{
    /// <summary>
    /// 系统配置与当前登录用户
    /// </summary>
    public static class SysConfigInfo
    {
        public static SysConfig _sysdb = new SysConfig();
        public static BnsSysConfig _BnsSysConfig = new BnsSysConfig();
        public static int CurrentUserID;
        public static SysConfig.执法人员Row CurrentUser;
        public static int CurrentOrganID;
        public static SysConfig.机构Row CurrentOrgan;
        /// <summary>
        /// 当前用户的权限
        /// </summary>
        public static SysConfig.用户权限DataTable _currentUserRight = new SysConfig.用户权限DataTable();
        /// <summary>
        /// 有审核权限的人员
        /// </summary>
        public static SysConfig.审核权限DataTable _currentCheckUsers = new SysConfig.审核权限DataTable();
        /// <summary>
        /// 有审批权限的人员
        /// </summary>
        public static SysConfig.审批权限DataTable _currentCheckUsers2 = new SysConfig.审批权限DataTable();
        /// <summary>
        /// 有承办部门审核权限的人员
        /// </summary>
        public static SysConfig.承办部门审核权限DataTable _currentCheckUsers3 = new SysConfig.承办部门审核权限DataTable();

        /// <summary>
        /// 以执法人员身份登录：载入系统配置，设定当前用户、机构、权限和审批人员
        /// </summary>
        public static void Login(int 人员ID)
        {
            // The whole configuration is replaced on each login before the ID is checked, so a
            // failed login still leaves the new data in _sysdb.
            _sysdb = _BnsSysConfig.GetSysConfig();
            CurrentUser = _sysdb.执法人员.FindBy人员ID(人员ID);
            if (CurrentUser == null)
                throw new ArgumentException("没有人员ID为 " + 人员ID + " 的执法人员。");
            CurrentUserID = 人员ID;
            CurrentOrganID = CurrentUser.机构ID;
            // If the staff member's organ ID has no organ row, Find gives null and CurrentOrgan
            // stays null without an error.
            CurrentOrgan = _sysdb.机构.FindBy机构ID(CurrentOrganID);

            // A fresh table keeps rights from an earlier login from carrying over, and ImportRow
            // copies each matching row into it.
            _currentUserRight = new SysConfig.用户权限DataTable();
            foreach (SysConfig.用户权限Row row in _sysdb.用户权限)
            {
                if (row.人员ID == 人员ID) _currentUserRight.ImportRow(row);
            }
            // These fields refer to the tables inside _sysdb itself, so they follow that DataSet
            // until the next login replaces it.
            _currentCheckUsers = _sysdb.审核权限;
            _currentCheckUsers2 = _sysdb.审批权限;
            _currentCheckUsers3 = _sysdb.承办部门审核权限;
        }

        /// <summary>
        /// 填充人员下拉框：第一项为空，其后是全部执法人员，显示姓名，值为人员ID
        /// </summary>
        public static void FillUsersDropDownList(ComboBox cbb)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("人员ID", typeof(int));
            dt.Columns.Add("姓名");
            // The blank first entry has a DBNull value, so SelectedValue is DBNull rather than an
            // int when that entry is chosen.
            dt.Rows.Add(DBNull.Value, "");
            foreach (SysConfig.执法人员Row row in _sysdb.执法人员)
            {
                dt.Rows.Add(row.人员ID, row.姓名);
            }
            cbb.DisplayMember = "姓名";
            cbb.ValueMember = "人员ID";
            cbb.DataSource = dt;
        }
    }
}
