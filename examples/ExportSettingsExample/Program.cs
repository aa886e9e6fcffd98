/*
 * Reads export settings from the XML file named by the first argument, or starts from new settings
 * when that file does not exist. A second argument of "excel" switches the serializer and every
 * constructor to the Excel settings type. Each saved property is printed beside its value in
 * DefaultSettings, and a copy made by the copy constructor is then written back over the same
 * file.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Agilent.B1500.Transport.CSVExport.ServiceInterface;

namespace ExportSettingsExample
{
    /// <summary>
    /// Loads export settings from an XML file, prints them beside their defaults and saves a copy back
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// ExportSettingsExample.exe FILE [excel]
        /// </summary>
        /// <param name="args">Settings file, and "excel" for the Excel settings</param>
        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: ExportSettingsExample.exe FILE [excel]");
                return 1;
            }
            // The comparison is exact and case-sensitive, so any other second argument selects the
            // CSV settings.
            bool excel = args.Length > 1 && args[1] == "excel";
            XmlSerializer serializer = new XmlSerializer(excel ? typeof(ExcelDataExportSettings) : typeof(CSVDataExportSettings));
            CSVDataExportSettings settings;
            if (File.Exists(args[0]))
            {
                using (FileStream stream = File.OpenRead(args[0]))
                {
                    // This cast holds for both serializer types, since Excel settings are also
                    // stored in this variable.
                    settings = (CSVDataExportSettings)serializer.Deserialize(stream);
                }
            }
            else
            {
                settings = excel ? new ExcelDataExportSettings() : new CSVDataExportSettings();
            }

            #region === Saved settings beside their defaults ===
            ICSVDataExportSettings defaults = ((ICSVDataExportSettings)settings).DefaultSettings;
            foreach (PropertyInfo property in settings.GetType().GetProperties())
            {
                // Only writable properties without [XmlIgnore] are listed, the same ones the XML
                // file carries.
                if (property.CanWrite && !property.IsDefined(typeof(XmlIgnoreAttribute), true))
                {
                    Console.WriteLine("{0} = {1} (default: {2})", property.Name, property.GetValue(settings), property.GetValue(defaults));
                }
            }
            #endregion ==========================

            CSVDataExportSettings copy = excel
                ? new ExcelDataExportSettings((ExcelDataExportSettings)settings)
                : new CSVDataExportSettings(settings);
            // File.Create empties an existing file, and creates one filled with defaults when none
            // was read.
            using (FileStream stream = File.Create(args[0]))
            {
                serializer.Serialize(stream, copy);
            }
            return 0;
        }
    }
}
