// Stand-in for the licence web service behind BLL (its server can't be had here), run in process.
// It keeps the licences as License.xml in its data folder; until the first save it reads the seed
// shipped from stubs/data (copied beside the program as seed/License.xml).
using System;
using System.IO;

namespace BLL.LicService
{
    public class BnsLicense
    {
        /// <summary>
        /// The folder that holds the stored licences.
        /// </summary>
        public string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        public License GetFoodLicenses()
        {
            return XmlStore.Load<License>(DataFolder, "License.xml");
        }

        /// <summary>
        /// Merges the changed licence rows into the store; "OK", or the error's text.
        /// </summary>
        public string SaveFoodLicenses(License.食品经营许可证DataTable changes)
        {
            return XmlStore.Save<License>(DataFolder, "License.xml", ds => ds.食品经营许可证.Merge(changes));
        }
    }
}
