using System;
using Windows.Services.Store;

namespace AppStore {
    /// <summary>
    /// A wrapper class for StoreLicense
    /// </summary>
    public class AddOnLicense {
        /// <summary>
        /// The wrapped license is stored as given; a null license only fails later, with a
        /// NullReferenceException on the first property read.
        /// </summary>
        private StoreLicense mStoreLicense;

        /// <summary>
        /// The date the license expires, in DateTimeOffset object (24 hour) format
        /// </summary>
        public DateTimeOffset ExpirationDate {
            get { return mStoreLicense.ExpirationDate; }
        }

        /// <summary>
        /// Indicates whether the license is active or not
        /// </summary>
        public bool IsActive {
            get { return mStoreLicense.IsActive; }
        }

        /// <summary>
        /// Public property to access the Store ID of the app (e.g. 9NBLGGH0JTPH)
        /// </summary>
        public string SkuStoreId {
            get { return mStoreLicense.SkuStoreId; }
        }

        /// <summary>
        /// Constructor of the AddOnLicense. Wraps the license object in this class.
        /// </summary>
        /// <param name="license"></param>
        public AddOnLicense(StoreLicense license) {
            // No copy is made, so each property read returns the current value of this
            // StoreLicense.
            mStoreLicense = license;
        }
    }
}
