/*
 * Info and Warn hand their level to Write, which appends one line (local time to the millisecond,
 * level name, message) under a single static lock, so lines written from different threads do not
 * interleave.
 */
using JalteTor.Storage;
using System;
using System.IO;

namespace JalteTor.Core.Log
{
    /// <summary>
    /// Appends timestamped lines to Player.log in the application data folder.
    /// </summary>
    public static class Log
    {
        public enum Level
        {
            Verbose,
            Info,
            Warn,
            Error
        }

        private static readonly object mLock = new object();

        public static void Info(string message)
        {
            Write(Level.Info, message);
        }

        public static void Warn(string message)
        {
            Write(Level.Warn, message);
        }

        private static void Write(Level level, string message)
        {
            lock (mLock)
            {
                // Runs before every append, since File.AppendAllText fails when the folder is
                // missing.
                Directory.CreateDirectory(FileHelper.AppDataFolder);
                File.AppendAllText(Path.Combine(FileHelper.AppDataFolder, "Player.log"), $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {level} {message}{Environment.NewLine}");
            }
        }
    }
}
