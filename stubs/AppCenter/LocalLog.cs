// Stand-in for the App Center SDK's upload: what the program hands to Crashes and Analytics is kept in
// a local log file (and attachment files beside it) under the user's local app data. Nothing is sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.AppCenter {

    internal static class LocalLog {
        private static readonly object mLock = new object();

        /// <summary>
        /// The folder of the log file and of the kept attachments.
        /// </summary>
        internal static string Folder {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "AppCenter"); }
        }

        /// <summary>
        /// Appends one line: the time, the kind, the text and the properties.
        /// </summary>
        internal static void Write(string kind, string text, IDictionary<string, string> properties) {
            string props = properties == null ? "" : string.Join(", ", properties.Select(p => p.Key + "=" + p.Value));
            lock (mLock) {
                Directory.CreateDirectory(Folder);
                File.AppendAllText(Path.Combine(Folder, "appcenter.log"), $"{DateTime.UtcNow:o}\t{kind}\t{text}\t{props}{Environment.NewLine}");
            }
        }
    }
}
