// Stand-in for the system configuration web service behind BLL (its server can't be had here), run
// in process. It keeps the configuration and the operation log as SysConfig.xml in its data folder;
// until the first save it reads the seed shipped from stubs/data (copied as seed/SysConfig.xml).
using System;
using System.IO;

namespace BLL.WebService
{
    public class BnsSysConfig
    {
        /// <summary>
        /// The folder that holds the stored configuration and log.
        /// </summary>
        public string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        public SysConfig GetSysConfig()
        {
            return XmlStore.Load<SysConfig>(DataFolder, "SysConfig.xml");
        }

        /// <summary>
        /// Appends the log rows to the store; "OK", or the error's text.
        /// </summary>
        public string SaveLogs(SysConfig.操作日志DataTable log)
        {
            return XmlStore.Save<SysConfig>(DataFolder, "SysConfig.xml", ds => ds.操作日志.Merge(log));
        }
    }
}
