using JalteTor.Storage;
using Newtonsoft.Json;
using System.IO;

namespace JalteTor.Utils
{
    /// <summary>
    /// A settings object kept as a JSON file in the user's application data folder. The file is
    /// read once, when the settings are created, and written only by Serialize.
    /// </summary>
    public abstract class FileSettings<T> where T : class, new()
    {
        private readonly string mFilePath;
        private T mData;

        /// <summary>
        /// The file is read into a new T, so field initializers stay for keys the file omits, and
        /// an explicit null in the file gives null. A missing file gives a plain new T.
        /// </summary>
        protected FileSettings(string fileName)
        {
            mFilePath = Path.Combine(FileHelper.AppDataFolder, fileName);
            if (File.Exists(mFilePath))
            {
                mData = JsonConvert.DeserializeObject<T>(File.ReadAllText(mFilePath));
            }
            mData = mData ?? new T();
        }

        protected T GetData()
        {
            return mData;
        }

        public void Serialize()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(mFilePath));
            File.WriteAllText(mFilePath, JsonConvert.SerializeObject(mData, Formatting.Indented));
        }
    }
}
