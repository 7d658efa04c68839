/*
 * Makes a DataTable whose rows are all of one class, TRow, reachable by index and by foreach
 * without casting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BLL
{
    /// <summary>
    /// 类型化数据表：新行是 TRow，按下标取行，foreach 得到 TRow
    /// </summary>
    public abstract class TypedDataTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
    {
        protected TypedDataTable(string tableName) : base(tableName)
        {
        }

        public TRow this[int index]
        {
            get { return (TRow)Rows[index]; }
        }

        public IEnumerator<TRow> GetEnumerator()
        {
            // Rows are built by NewRowFromBuilder, so each one is a TRow and the cast holds.
            return Rows.Cast<TRow>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        protected override Type GetRowType()
        {
            return typeof(TRow);
        }

        /// <summary>
        /// DataTable calls this for every new row, so TRow must have a public constructor taking a
        /// DataRowBuilder, or Activator throws MissingMethodException.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return (TRow)Activator.CreateInstance(typeof(TRow), builder);
        }

        /// <summary>
        /// 按顺序添加类型为 type 的列
        /// </summary>
        protected void AddColumns(Type type, params string[] names)
        {
            foreach (string name in names)
                Columns.Add(name, type);
        }
    }
}
