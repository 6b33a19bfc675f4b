// Stand-in for Windows.Services.Store (the Microsoft Store billing API), which runs on Windows only.
// It answers unpaid: the catalogue is empty, every purchase answers NotPurchased and every licence is
// inactive; no update is offered and no review page opens. Only a test's own call (internal members)
// sets other data.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Windows.Services.Store {

    /// <summary>
    /// Result of a purchase request. NotPurchased comes first, so an unset status is unpaid.
    /// </summary>
    public enum StorePurchaseStatus {
        NotPurchased,
        Succeeded
    }

    /// <summary>
    /// The store's connection for this app and its user.
    /// </summary>
    public sealed class StoreContext {
        private static readonly StoreContext mDefault = new StoreContext();

        /// <summary>
        /// Products the store lists for this app; empty unless a test sets them.
        /// </summary>
        internal List<StoreProduct> Products { get; set; } = new List<StoreProduct>();

        /// <summary>
        /// The licence of this app; inactive with no add-ons unless a test sets it.
        /// </summary>
        internal StoreAppLicense AppLicense { get; set; } = new StoreAppLicense();

        /// <summary>
        /// The account signed in to the store; the user of this machine.
        /// </summary>
        public Windows.System.User User { get; internal set; } = new Windows.System.User();

        private StoreContext() {
        }

        public static StoreContext GetDefault() {
            return mDefault;
        }

        public Task<StoreProductQueryResult> GetAssociatedStoreProductsAsync(IEnumerable<string> productKinds) {
            var kinds = new HashSet<string>(productKinds);
            var result = new StoreProductQueryResult {
                Products = Products.Where(p => kinds.Contains(p.ProductKind)).ToDictionary(p => p.StoreId)
            };
            return Task.FromResult(result);
        }

        public Task<StoreAppLicense> GetAppLicenseAsync() {
            return Task.FromResult(AppLicense);
        }

        public Task<StorePurchaseResult> RequestPurchaseAsync(string storeId) {
            // Nothing is ever bought here; a product already owned answers the same.
            return Task.FromResult(new StorePurchaseResult { Status = StorePurchaseStatus.NotPurchased });
        }

        /// <summary>
        /// Newer packages of this app; none here, so no update is ever offered.
        /// </summary>
        public Task<IReadOnlyList<StorePackageUpdate>> GetAppAndOptionalStorePackageUpdatesAsync() {
            return Task.FromResult<IReadOnlyList<StorePackageUpdate>>(new List<StorePackageUpdate>());
        }

        public Task<StorePackageUpdateResult> RequestDownloadAndInstallStorePackageUpdatesAsync(IEnumerable<StorePackageUpdate> updates) {
            return Task.FromResult(new StorePackageUpdateResult());
        }

        /// <summary>
        /// No review page opens here.
        /// </summary>
        public Task<StoreRateAndReviewResult> RequestRateAndReviewAppAsync() {
            return Task.FromResult(new StoreRateAndReviewResult());
        }
    }

    public sealed class StorePackageUpdate {
    }

    public sealed class StorePackageUpdateResult {
    }

    public sealed class StoreRateAndReviewResult {
    }

    public sealed class StoreProductQueryResult {
        public Exception ExtendedError { get; internal set; }
        public IReadOnlyDictionary<string, StoreProduct> Products { get; internal set; }
    }

    public sealed class StoreProduct {
        public string Title { get; internal set; }
        public string StoreId { get; internal set; }
        public StorePrice Price { get; internal set; } = new StorePrice();
        public string Description { get; internal set; }
        public string ProductKind { get; internal set; }
        public bool IsInUserCollection { get; internal set; }
    }

    public sealed class StorePrice {
        public string FormattedPrice { get; internal set; } = "";
        public string CurrencyCode { get; internal set; } = "";
    }

    public sealed class StoreAppLicense {
        public IReadOnlyDictionary<string, StoreLicense> AddOnLicenses { get; internal set; } = new Dictionary<string, StoreLicense>();
    }

    public sealed class StoreLicense {
        public DateTimeOffset ExpirationDate { get; internal set; }
        public bool IsActive { get; internal set; }
        public string SkuStoreId { get; internal set; }
    }

    public sealed class StorePurchaseResult {
        public StorePurchaseStatus Status { get; internal set; }
    }
}
