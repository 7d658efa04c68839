// Part of the web service stand-ins (BnsLicense, BnsSysConfig): their store, one XML file per
// DataSet in the data folder, read from the seed shipped from stubs/data (seed/ beside the program)
// until the first save.
using System;
using System.Data;
using System.IO;

namespace BLL
{
    internal static class XmlStore
    {
        public static T Load<T>(string folder, string file) where T : DataSet, new()
        {
            T ds = new T();
            string path = Path.Combine(folder, file);
            ds.ReadXml(File.Exists(path) ? path : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed", file), XmlReadMode.IgnoreSchema);
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// Loads the store, merges the changes into it and writes it back; "OK", or the error's text.
        /// </summary>
        public static string Save<T>(string folder, string file, Action<T> merge) where T : DataSet, new()
        {
            try
            {
                T ds = Load<T>(folder, file);
                merge(ds);
                ds.AcceptChanges();
                Directory.CreateDirectory(folder);
                ds.WriteXml(Path.Combine(folder, file));
                return "OK";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
    }
}
