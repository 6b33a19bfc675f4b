using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace JalteTor.Storage
{
    /// <summary>
    /// Watches the open media files and reports when one is renamed or deleted. Events are raised
    /// on the thread that created the watcher (the UI thread), because their handlers reopen the
    /// file or show an error.
    /// </summary>
    public class FileWatcher
    {
        private readonly SynchronizationContext mContext = SynchronizationContext.Current;
        private readonly Dictionary<string, (FileSystemWatcher Watcher, int Count)> mWatched = new Dictionary<string, (FileSystemWatcher, int)>();

        public event Action<string, string> FileMoved;
        public event Action<string> FileDeleted;

        /// <summary>
        /// A file opened in several windows is added once per window and watched until the last
        /// of them removes it.
        /// </summary>
        public void AddFile(string filePath)
        {
            lock (mWatched)
            {
                if (mWatched.TryGetValue(filePath, out var entry))
                {
                    mWatched[filePath] = (entry.Watcher, entry.Count + 1);
                    return;
                }
                var watcher = new FileSystemWatcher(Path.GetDirectoryName(filePath), Path.GetFileName(filePath));
                watcher.NotifyFilter = NotifyFilters.FileName;
                watcher.Renamed += (_, args) => Raise(() => FileMoved?.Invoke(args.OldFullPath, args.FullPath));
                watcher.Deleted += (_, args) => Raise(() => FileDeleted?.Invoke(args.FullPath));
                watcher.EnableRaisingEvents = true;
                mWatched[filePath] = (watcher, 1);
            }
        }

        /// <summary>
        /// A player closes its media before every open, when it may have no file yet (null).
        /// </summary>
        public void RemoveFile(string filePath)
        {
            lock (mWatched)
            {
                if (filePath == null || !mWatched.TryGetValue(filePath, out var entry))
                {
                    return;
                }
                if (entry.Count > 1)
                {
                    mWatched[filePath] = (entry.Watcher, entry.Count - 1);
                    return;
                }
                mWatched.Remove(filePath);
                entry.Watcher.Dispose();
            }
        }

        private void Raise(Action action)
        {
            if (mContext != null)
            {
                mContext.Post(_ => action(), null);
            }
            else
            {
                action();
            }
        }
    }
}
