/*
 * Defines an in-memory typed DataSet with eight tables: organs, enforcement staff, per-user
 * rights, three lists of staff allowed to review, approve or review for the handling department,
 * custom parameters, and an operation log. The constructor adds each table by name, and a cast
 * property fetches it back by the same name. Only the organ and staff tables have a primary key,
 * so only they offer a FindBy lookup; callers scan the other tables as plain lists.
 */
using System;
using System.Data;

namespace BLL.WebService
{
    /// <summary>
    /// 系统配置数据集（类型化）
    /// </summary>
    public class SysConfig : DataSet
    {
        public SysConfig()
        {
            DataSetName = "SysConfig";
            Tables.Add(new 机构DataTable());
            Tables.Add(new 执法人员DataTable());
            Tables.Add(new 用户权限DataTable());
            Tables.Add(new 审核权限DataTable());
            Tables.Add(new 审批权限DataTable());
            Tables.Add(new 承办部门审核权限DataTable());
            Tables.Add(new 自定义参数DataTable());
            Tables.Add(new 操作日志DataTable());
        }

        public 机构DataTable 机构 { get { return (机构DataTable)Tables["机构"]; } }
        public 执法人员DataTable 执法人员 { get { return (执法人员DataTable)Tables["执法人员"]; } }
        public 用户权限DataTable 用户权限 { get { return (用户权限DataTable)Tables["用户权限"]; } }
        public 审核权限DataTable 审核权限 { get { return (审核权限DataTable)Tables["审核权限"]; } }
        public 审批权限DataTable 审批权限 { get { return (审批权限DataTable)Tables["审批权限"]; } }
        public 承办部门审核权限DataTable 承办部门审核权限 { get { return (承办部门审核权限DataTable)Tables["承办部门审核权限"]; } }
        public 自定义参数DataTable 自定义参数 { get { return (自定义参数DataTable)Tables["自定义参数"]; } }
        public 操作日志DataTable 操作日志 { get { return (操作日志DataTable)Tables["操作日志"]; } }

        public class 机构DataTable : TypedDataTable<机构Row>
        {
            public 机构DataTable() : base("机构")
            {
                AddColumns(typeof(int), "机构ID");
                AddColumns(typeof(string), "机构名称", "信息公开网址", "行政区划代码");
                // The key is set after its column exists. It lets Rows.Find look up an organ by ID
                // and makes a second row with the same ID fail with a ConstraintException.
                PrimaryKey = new[] { Columns["机构ID"] };
            }

            public 机构Row FindBy机构ID(int 机构ID)
            {
                // Rows.Find returns null when no row has that ID, and the cast passes null
                // through, so callers must check the result.
                return (机构Row)Rows.Find(机构ID);
            }
        }

        /// <summary>
        /// The row exposes no 机构ID property, so the ID is reached through the indexer or through
        /// the table's FindBy method.
        /// </summary>
        public class 机构Row : DataRow
        {
            public 机构Row(DataRowBuilder rb) : base(rb) { }
            public string 机构名称 { get { return (string)this["机构名称"]; } set { this["机构名称"] = value; } }
            public string 信息公开网址 { get { return (string)this["信息公开网址"]; } set { this["信息公开网址"] = value; } }
            public string 行政区划代码 { get { return (string)this["行政区划代码"]; } set { this["行政区划代码"] = value; } }
        }

        public class 执法人员DataTable : TypedDataTable<执法人员Row>
        {
            public 执法人员DataTable() : base("执法人员")
            {
                AddColumns(typeof(int), "人员ID");
                AddColumns(typeof(string), "姓名");
                AddColumns(typeof(int), "机构ID");
                PrimaryKey = new[] { Columns["人员ID"] };
            }

            public 执法人员Row FindBy人员ID(int 人员ID)
            {
                return (执法人员Row)Rows.Find(人员ID);
            }
        }

        public class 执法人员Row : DataRow
        {
            public 执法人员Row(DataRowBuilder rb) : base(rb) { }
            public int 人员ID { get { return (int)this["人员ID"]; } set { this["人员ID"] = value; } }
            public string 姓名 { get { return (string)this["姓名"]; } set { this["姓名"] = value; } }
            /// <summary>
            /// 机构ID links a staff member to a row of the organ table, and SysConfigInfo.Login
            /// follows it to set the current organ.
            /// </summary>
            public int 机构ID { get { return (int)this["机构ID"]; } set { this["机构ID"] = value; } }
        }

        public class 用户权限DataTable : TypedDataTable<用户权限Row>
        {
            /// <summary>
            /// This table has no primary key, so one person may have several rights rows.
            /// SysConfigInfo.Login copies every row whose 人员ID matches.
            /// </summary>
            public 用户权限DataTable() : base("用户权限")
            {
                AddColumns(typeof(int), "人员ID");
                AddColumns(typeof(bool), "文书导出权限");
            }
        }

        public class 用户权限Row : DataRow
        {
            public 用户权限Row(DataRowBuilder rb) : base(rb) { }
            public int 人员ID { get { return (int)this["人员ID"]; } set { this["人员ID"] = value; } }
            public bool 文书导出权限 { get { return (bool)this["文书导出权限"]; } set { this["文书导出权限"] = value; } }
        }

        public class 审核权限DataTable : TypedDataTable<审核权限Row>
        {
            public 审核权限DataTable() : base("审核权限")
            {
                // A staff member holds this right when a row with their ID exists; the table has
                // no other column.
                AddColumns(typeof(int), "执法人员ID");
            }
        }

        public class 审核权限Row : DataRow
        {
            public 审核权限Row(DataRowBuilder rb) : base(rb) { }
            public int 执法人员ID { get { return (int)this["执法人员ID"]; } set { this["执法人员ID"] = value; } }
        }

        public class 审批权限DataTable : TypedDataTable<审批权限Row>
        {
            public 审批权限DataTable() : base("审批权限")
            {
                AddColumns(typeof(int), "执法人员ID");
            }
        }

        public class 审批权限Row : DataRow
        {
            public 审批权限Row(DataRowBuilder rb) : base(rb) { }
            public int 执法人员ID { get { return (int)this["执法人员ID"]; } set { this["执法人员ID"] = value; } }
        }

        public class 承办部门审核权限DataTable : TypedDataTable<承办部门审核权限Row>
        {
            public 承办部门审核权限DataTable() : base("承办部门审核权限")
            {
                AddColumns(typeof(int), "执法人员ID");
            }
        }

        public class 承办部门审核权限Row : DataRow
        {
            public 承办部门审核权限Row(DataRowBuilder rb) : base(rb) { }
            public int 执法人员ID { get { return (int)this["执法人员ID"]; } set { this["执法人员ID"] = value; } }
        }

        public class 自定义参数DataTable : TypedDataTable<自定义参数Row>
        {
            public 自定义参数DataTable() : base("自定义参数")
            {
                // The row class exposes only 参数值, so 参数名 and 序号 are reached through the indexer.
                AddColumns(typeof(string), "参数名", "参数值");
                AddColumns(typeof(int), "序号");
            }
        }

        public class 自定义参数Row : DataRow
        {
            public 自定义参数Row(DataRowBuilder rb) : base(rb) { }
            public string 参数值 { get { return (string)this["参数值"]; } set { this["参数值"] = value; } }
        }

        /// <summary>
        /// 操作日志：每次保存记一行，数据列是所保存变更的XML
        /// </summary>
        public class 操作日志DataTable : TypedDataTable<操作日志Row>
        {
            public 操作日志DataTable() : base("操作日志")
            {
                // Add操作日志Row fills the columns by position in the order set here, so any column
                // that is added, removed or moved must be matched there.
                AddColumns(typeof(string), "表名");
                AddColumns(typeof(int), "记录ID");
                AddColumns(typeof(string), "操作");
                AddColumns(typeof(int), "人员ID");
                AddColumns(typeof(string), "姓名");
                AddColumns(typeof(int), "机构ID");
                AddColumns(typeof(string), "机构名称");
                AddColumns(typeof(DateTime), "操作时间");
                AddColumns(typeof(string), "计算机名", "主机名", "数据");
            }

            public 操作日志Row Add操作日志Row(string 表名, int 记录ID, string 操作, int 人员ID, string 姓名, int 机构ID, string 机构名称, DateTime 操作时间, string 计算机名, string 主机名, string 数据)
            {
                // Rows.Add takes the values by position: 表名 goes to column 0, 记录ID to column 1,
                // and so on up to 数据 in column 10. A value that cannot convert to its column's
                // type throws. The returned row was built by NewRowFromBuilder, so the cast to
                // 操作日志Row holds.
                return (操作日志Row)Rows.Add(表名, 记录ID, 操作, 人员ID, 姓名, 机构ID, 机构名称, 操作时间, 计算机名, 主机名, 数据);
            }
        }

        public class 操作日志Row : DataRow
        {
            public 操作日志Row(DataRowBuilder rb) : base(rb) { }
        }
    }
}
