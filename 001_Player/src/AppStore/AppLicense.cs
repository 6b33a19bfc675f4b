using Windows.Services.Store;

namespace AppStore {
    /// <summary>
    /// A wrapper class for StoreAppLicense, the license of the app itself.
    /// </summary>
    public class AppLicense {
        private StoreAppLicense mStoreAppLicense;

        /// <summary>
        /// Wraps the license object in this class; no copy is made.
        /// </summary>
        public AppLicense(StoreAppLicense license) {
            mStoreAppLicense = license;
        }
    }
}
