/*
 * Persists the batch export window's layout and its queue of export jobs under the file name
 * BatchExportSettings.json through the FileSettings base. Every property reads and writes the Data
 * object returned by GetData, so a change lands in whatever that base holds. Exports pairs each
 * file path with its own ExporterSetting. Files and Settings are kept as separate arrays and are
 * marked obsolete.
 */
using System.Windows;
using JalteTor.Harmony;
using JalteTor.Utils;

namespace Player.Utils
{
    public class BatchExportSettings : FileSettings<BatchExportSettings.Data>
    {
        /// <summary>
        /// One queued export: the source path together with the settings to export it with.
        /// </summary>
        public class FileSetting
        {
            public string           FilePath;
            public ExporterSetting  Settings;
        }

        public class Data
        {
            public WindowLayout     WindowUserLayout;
            public string[]         Files;
            public ExporterSetting[] Settings;
            public FileSetting[]    Exports;
        }

        public WindowLayout WindowUserLayout
        {
            get { return GetData().WindowUserLayout; }
            set { GetData().WindowUserLayout = value; }
        }

        [System.Obsolete("This property has been deprecated. Use Exports instead.")]
        public string[] Files
        {
            get { return GetData().Files; }
            set { GetData().Files = value; }
        }

        [System.Obsolete("This property has been deprecated. Use Exports instead.")]
        public ExporterSetting[] Settings
        {
            get { return GetData().Settings; }
            set { GetData().Settings = value; }
        }

        public FileSetting[] Exports
        {
            get { return GetData().Exports; }
            set { GetData().Exports = value; }
        }

        public BatchExportSettings() : base("BatchExportSettings.json")
        {
        }
    }
}
