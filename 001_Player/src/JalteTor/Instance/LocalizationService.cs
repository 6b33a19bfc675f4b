using Player.Assets;

namespace JalteTor.Instance
{
    /// <summary>
    /// Looks up the program's texts by key. Windows receive keys or literal text alike, so a key
    /// with no resource comes back as itself.
    /// </summary>
    public class LocalizationService
    {
        public static LocalizationService Instance { get; } = new LocalizationService();

        public string this[string key]
        {
            get { return Localization.ResourceManager.GetString(key, Localization.Culture) ?? key; }
        }
    }
}
