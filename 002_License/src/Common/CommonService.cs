/*
 * Supplies the machine name and turns a DataTable into XML text.
 */
using System;
using System.Data;
using System.IO;

namespace Common
{
    /// <summary>
    /// 公共服务
    /// </summary>
    public static class CommonService
    {
        /// <summary>
        /// 本机计算机名
        /// </summary>
        public static string ComputerName
        {
            get { return Environment.MachineName; }
        }

        /// <summary>
        /// 将数据表连同其架构转换为XML文本
        /// </summary>
        public static string ConvertDataTableToXML(DataTable dt)
        {
            using (StringWriter writer = new StringWriter())
            {
                // WriteSchema writes the column schema before the data so that ReadXml can rebuild
                // the table. A table with no TableName throws InvalidOperationException here.
                dt.WriteXml(writer, XmlWriteMode.WriteSchema);
                return writer.ToString();
            }
        }
    }
}
