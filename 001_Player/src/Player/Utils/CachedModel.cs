using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Player.Utils {
    /// <summary>
    /// A model with a stack of snapshots of its data, so edits can be undone back to the values
    /// from before they began. Snapshots are deep copies kept as JSON, the form the settings file
    /// stores models in; restoring writes them back into the same Data instance, so holders of
    /// Data keep seeing the live values.
    /// </summary>
    public class CachedModel<T> where T : class, new() {
        private T mData;
        private Stack<string> mSnapshots = new Stack<string>();

        public event Action SnapshotCreated;
        public event Action SnapshotCleared;
        public event Action SnapshotRestored;

        public T Data { get { return mData; } }

        public CachedModel() : this(new T()) {
        }

        public CachedModel(T initial) {
            mData = initial;
        }

        public bool HasSnapshots() {
            return mSnapshots.Count > 0;
        }

        public void PushSnapshot() {
            mSnapshots.Push(JsonConvert.SerializeObject(mData));
            SnapshotCreated?.Invoke();
        }

        public void ClearSnapshots() {
            mSnapshots.Clear();
            SnapshotCleared?.Invoke();
        }

        /// <summary>
        /// Puts the defaults of T back into Data; like a restore, it may change every field.
        /// </summary>
        public void ResetData() {
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(new T()), mData);
            SnapshotRestored?.Invoke();
        }

        public T CloneData() {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(mData));
        }

        /// <summary>
        /// Restores the oldest snapshot, the values from before this round of edits, and empties
        /// the stack.
        /// </summary>
        public void RestoreBottomSnapshot() {
            if (mSnapshots.Count == 0) {
                return;
            }
            string bottom = mSnapshots.ToArray()[mSnapshots.Count - 1];
            mSnapshots.Clear();
            JsonConvert.PopulateObject(bottom, mData);
            SnapshotRestored?.Invoke();
        }
    }
}
