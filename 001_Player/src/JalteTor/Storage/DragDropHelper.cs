using System;
using System.IO;
using System.Linq;
using System.Windows;

namespace JalteTor.Storage
{
    public static class DragDropHelper
    {
        /// <summary>
        /// The media the Player opens: videos and 360 files from the cameras, and photos.
        /// </summary>
        private static readonly string[] mMediaExtensions = { ".mp4", ".mov", ".360", ".jpg", ".jpeg" };

        /// <summary>
        /// The dropped files whose extension the Player opens; null when no file is dragged.
        /// </summary>
        public static string[] GetValidFiles(DragEventArgs e)
        {
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            return files?.Where(IsMediaFile).ToArray();
        }

        private static bool IsMediaFile(string file)
        {
            return mMediaExtensions.Contains(Path.GetExtension(file), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Accepts the drag as a copy when it carries a valid file; a single-file target also
        /// refuses a drag of several files.
        /// </summary>
        public static void ValidateDraggedFiles(DragEventArgs e, bool singleFile)
        {
            string[] dragged = e.Data.GetData(DataFormats.FileDrop) as string[];
            bool accepted = dragged != null && dragged.Any(IsMediaFile) && (!singleFile || dragged.Length == 1);
            e.Effects = accepted ? DragDropEffects.Copy : DragDropEffects.None;
            e.Handled = true;
        }
    }
}
