/*
 * Defines an in-memory typed DataSet that holds one table of food business licenses. The table's
 * constructor lays out the columns in a fixed order, and each row class reads and writes one
 * column by name with a cast to that column's type. Rows are created through TypedDataTable, which
 * builds the row class from a DataRowBuilder, so every row in this table is a 食品经营许可证Row.
 */
using System;
using System.Data;

namespace BLL.LicService
{
    /// <summary>
    /// 许可证数据集（类型化）
    /// </summary>
    public class License : DataSet
    {
        public License()
        {
            DataSetName = "License";
            // The table is registered under the name 食品经营许可证, which is the same name the property
            // below looks up, so the two strings must stay equal.
            Tables.Add(new 食品经营许可证DataTable());
        }

        public 食品经营许可证DataTable 食品经营许可证 { get { return (食品经营许可证DataTable)Tables["食品经营许可证"]; } }

        public class 食品经营许可证DataTable : TypedDataTable<食品经营许可证Row>
        {
            public 食品经营许可证DataTable() : base("食品经营许可证")
            {
                AddColumns(typeof(int), "食品经营许可证ID");
                // New rows get IDs counted up from the seed: the first row added gets 1 and the
                // next gets 2, unless a row arrives with its own value.
                Columns["食品经营许可证ID"].AutoIncrement = true;
                Columns["食品经营许可证ID"].AutoIncrementSeed = 1;
                // The primary key forbids two rows with the same ID, so adding a duplicate raises
                // a ConstraintException.
                PrimaryKey = new[] { Columns["食品经营许可证ID"] };
                AddColumns(typeof(string), "许可证编号", "经营者名称", "社会信用代码", "法定代表人", "住所", "经营场所", "主体业态编码", "主体业态", "经营项目");
                AddColumns(typeof(DateTime), "有效期至");
                AddColumns(typeof(string), "日常监督管理机构", "日常监督管理人员", "投诉举报电话");
                AddColumns(typeof(int), "签发人ID");
                AddColumns(typeof(string), "签发人");
                AddColumns(typeof(DateTime), "签发日期");
                AddColumns(typeof(string), "二维码", "外设仓库类别", "外设仓库名称", "外设仓库地址", "注销原因", "许可证状态");
                AddColumns(typeof(DateTime), "状态日期");
                AddColumns(typeof(string), "发证机关");
            }
        }

        public class 食品经营许可证Row : DataRow
        {
            /// <summary>
            /// TypedDataTable.NewRowFromBuilder calls this constructor through Activator, so its
            /// single DataRowBuilder parameter must stay.
            /// </summary>
            public 食品经营许可证Row(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Each getter casts the stored value directly, so reading a column that holds DBNull
            /// throws InvalidCastException. Code that creates rows has to fill every column it will
            /// later read.
            /// </summary>
            public int 食品经营许可证ID { get { return (int)this["食品经营许可证ID"]; } set { this["食品经营许可证ID"] = value; } }
            public string 许可证编号 { get { return (string)this["许可证编号"]; } set { this["许可证编号"] = value; } }
            public string 经营者名称 { get { return (string)this["经营者名称"]; } set { this["经营者名称"] = value; } }
            public string 社会信用代码 { get { return (string)this["社会信用代码"]; } set { this["社会信用代码"] = value; } }
            public string 法定代表人 { get { return (string)this["法定代表人"]; } set { this["法定代表人"] = value; } }
            public string 住所 { get { return (string)this["住所"]; } set { this["住所"] = value; } }
            public string 经营场所 { get { return (string)this["经营场所"]; } set { this["经营场所"] = value; } }
            public string 主体业态编码 { get { return (string)this["主体业态编码"]; } set { this["主体业态编码"] = value; } }
            public string 主体业态 { get { return (string)this["主体业态"]; } set { this["主体业态"] = value; } }
            public string 经营项目 { get { return (string)this["经营项目"]; } set { this["经营项目"] = value; } }
            public DateTime 有效期至 { get { return (DateTime)this["有效期至"]; } set { this["有效期至"] = value; } }
            public string 日常监督管理机构 { get { return (string)this["日常监督管理机构"]; } set { this["日常监督管理机构"] = value; } }
            public string 日常监督管理人员 { get { return (string)this["日常监督管理人员"]; } set { this["日常监督管理人员"] = value; } }
            public string 投诉举报电话 { get { return (string)this["投诉举报电话"]; } set { this["投诉举报电话"] = value; } }
            public int 签发人ID { get { return (int)this["签发人ID"]; } set { this["签发人ID"] = value; } }
            public string 签发人 { get { return (string)this["签发人"]; } set { this["签发人"] = value; } }
            public DateTime 签发日期 { get { return (DateTime)this["签发日期"]; } set { this["签发日期"] = value; } }
            public string 二维码 { get { return (string)this["二维码"]; } set { this["二维码"] = value; } }
            public string 外设仓库类别 { get { return (string)this["外设仓库类别"]; } set { this["外设仓库类别"] = value; } }
            public string 外设仓库名称 { get { return (string)this["外设仓库名称"]; } set { this["外设仓库名称"] = value; } }
            public string 外设仓库地址 { get { return (string)this["外设仓库地址"]; } set { this["外设仓库地址"] = value; } }
            public string 注销原因 { get { return (string)this["注销原因"]; } set { this["注销原因"] = value; } }
            public string 许可证状态 { get { return (string)this["许可证状态"]; } set { this["许可证状态"] = value; } }
            public DateTime 状态日期 { get { return (DateTime)this["状态日期"]; } set { this["状态日期"] = value; } }
            public string 发证机关 { get { return (string)this["发证机关"]; } set { this["发证机关"] = value; } }
        }
    }
}
