// Stand-in for Microsoft.AppCenter.Crashes (crash and error reports): an error and its attachments are
// kept locally (see LocalLog), not uploaded.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.AppCenter.Crashes {

    /// <summary>
    /// A file sent along with an error report.
    /// </summary>
    public class ErrorAttachmentLog {
        internal byte[] Data { get; private set; }
        internal string FileName { get; private set; }
        internal string ContentType { get; private set; }

        public static ErrorAttachmentLog AttachmentWithBinary(byte[] data, string fileName, string contentType) {
            return new ErrorAttachmentLog { Data = data, FileName = fileName, ContentType = contentType };
        }
    }

    public static class Crashes {
        /// <summary>
        /// Logs the error and writes each attachment beside the log file.
        /// </summary>
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null, params ErrorAttachmentLog[] attachments) {
            string stamp = DateTime.UtcNow.ToString("yyyyMMddHHmmssfff");
            foreach (ErrorAttachmentLog attachment in attachments) {
                Directory.CreateDirectory(LocalLog.Folder);
                File.WriteAllBytes(Path.Combine(LocalLog.Folder, stamp + "." + Path.GetFileName(attachment.FileName)), attachment.Data);
            }
            string files = string.Join(" ", attachments.Select(a => $"{stamp}.{Path.GetFileName(a.FileName)} ({a.ContentType}, {a.Data.Length} bytes)"));
            LocalLog.Write("error", exception + (files.Length > 0 ? " | attachments: " + files : ""), properties);
        }
    }
}
