using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace JalteTor.Storage
{
    public static class FileHelper
    {
        /// <summary>
        /// The per-user folder of the program's own files: settings and reframe files.
        /// </summary>
        public static string AppDataFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JalteTor Player"); }
        }

        public static bool FileExists(string filePath)
        {
            return File.Exists(filePath);
        }

        public static void FileDelete(string filePath)
        {
            File.Delete(filePath);
        }

        public static void FileMove(string sourceFilePath, string destinationFilePath)
        {
            File.Move(sourceFilePath, destinationFilePath);
        }

        /// <summary>
        /// Returns the exception instead of throwing it, and null when the copy succeeded.
        /// </summary>
        public static Exception FileCopy(string sourceFilePath, string destinationFilePath, bool overwrite)
        {
            try
            {
                File.Copy(sourceFilePath, destinationFilePath, overwrite);
                return null;
            }
            catch (Exception e)
            {
                return e;
            }
        }

        public static void FileSetAttributes(string filePath, FileAttributes attributes)
        {
            File.SetAttributes(filePath, attributes);
        }

        /// <summary>
        /// Creates the file's folder when it is missing and clears its read-only flag. Nothing is
        /// thrown: the write that follows reports what still fails.
        /// </summary>
        public static void EnsureFolderWritePermission(string filePath)
        {
            try
            {
                DirectoryInfo folder = Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(filePath)));
                folder.Attributes &= ~FileAttributes.ReadOnly;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The reframe file of a media file lives in the application data folder, named after the
        /// media file and a hash of its full path, so media of the same name in other folders keep
        /// their own keyframes. A new copy gets a name of its own each time, for a queued export
        /// that must not follow later edits.
        /// </summary>
        public static string GetReframeFilePath(string mediaFilePath, bool newCopy = false)
        {
            string folder = Path.Combine(AppDataFolder, "Reframe");
            Directory.CreateDirectory(folder);
            string hash = JalteTor.Security.Cryptography.ComputeHash(Encoding.UTF8.GetBytes(Path.GetFullPath(mediaFilePath)));
            string name = Path.GetFileName(mediaFilePath) + "." + hash.Substring(0, 16);
            if (newCopy)
            {
                name += "." + Guid.NewGuid().ToString("N");
            }
            return Path.Combine(folder, name + ".reframe");
        }

        /// <summary>
        /// Opens the file's folder in the file browser with the file selected.
        /// </summary>
        public static void OpenFolderAndSelectFile(string filePath)
        {
            Process.Start("explorer.exe", "/select,\"" + filePath + "\"");
        }
    }
}
