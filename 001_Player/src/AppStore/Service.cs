using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Windows.Services.Store;
using Player;
using Player.Utils;

namespace AppStore {

    /// <summary>
    /// Object that deals with the Microsoft App Store.  It gets all the required tags from StoreProductOptions
    /// and fills out a list of Product objects. It deals with the initialization, purchase process, and asynchronous store product query
    /// </summary>
    public class Service {
        public delegate void ErrorDelegate(Error error);

        // Backing objects
        private StoreContext mStoreContext;
        private Task<StoreData> mStoreDataTask;
        private Product mRSGOProduct;
        private StoreAppLicense mStoreAppLicense;
        private AppLicense mAppLicense;
        private List<AddOnLicense> mAddonLicenses;
        private IReadOnlyList<StorePackageUpdate> mUpdates;

        /// <summary>
        /// Error delegate event that triggers when an error occurs
        /// </summary>
        public event ErrorDelegate OnError;

        /// <summary>
        /// Event that denotes the start and end of async call to get store product detail objects
        /// </summary>
        public event Action<bool> SearchingForStoreProducts;

        /// <summary>
        /// Event that triggers when the Player and the system are finished initializing with the Microsoft Store.
        /// </summary>
        public event Action Initialized;

        /// <summary>
        /// Indicates whether the store has initialized or not.
        /// </summary>
        public bool IsInitialized { get { return mStoreContext != null; } }

        /// <summary>
        /// Exposes the REELSTEADY product object.
        /// </summary>
        public Product RSGOProduct {
            // Blocks until the product query finishes, then caches the first match. First throws
            // InvalidOperationException if no product has that id, including when the query failed
            // and the list is empty.
            get { return mRSGOProduct == null ? (mRSGOProduct = StoreProducts.First(p => p.StoreId == ProductId.REELSTEADY.ToStringExtended())) : mRSGOProduct; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Service() {
            mStoreContext = null;
        }


        /// <summary>
        /// Creates and initializes Store Contexts.
        /// </summary>
        public void Initialize() {
            mStoreContext = StoreContext.GetDefault();

            // Desktop apps must tie the StoreContext to an owner window, or store dialogs have no
            // parent. If the process has no main window yet, this handle is zero. Call Initialize
            // once the main window exists.
            WinRT.Interop.InitializeWithWindow.Initialize(mStoreContext, Process.GetCurrentProcess().MainWindowHandle);
            // Not awaited, so Initialize returns before any product data or license is loaded.
            Refresh();
        }

        /// <summary>
        /// Refreshes the store listings
        /// </summary>
        public async Task Refresh() {
            // Get all products associated with this app - This is an async operation
            mStoreDataTask = Task.Run(async () => {
                var data = new StoreData();
                data.StoreProducts = await CreateStoreProductsInternal();
                data.UserOwnedProducts = data.StoreProducts.Where(p => p.IsOwnedByUser).ToList();
                data.AvailableProducts = await CheckSubscriptionPolicies() ? data.StoreProducts.ToList() : new List<Product>();
                // Initialized is raised on the UI thread, after all three lists are built.
                Application.Current.Dispatcher.InvokeAsync(() => {
                    Initialized?.Invoke();
                });
                return data;
            });

            // The app license is fetched while the product query is still running.
            mStoreAppLicense = await GetAppLicenseInternal();
        }

        /// <summary>
        /// This returns a list of all owned products by user.  This is an async operation
        /// </summary>
        public ReadOnlyCollection<Product> UserOwnedProducts {
            // Result blocks the calling thread until the query ends. It throws if Refresh has
            // never run, because the task is still null.
            get { return mStoreDataTask.Result.UserOwnedProducts.AsReadOnly(); }
        }

        /// <summary>
        /// This gets a list of all available products for the user.  This is an async operation
        /// </summary>
        public ReadOnlyCollection<Product> AvailableProducts {
            get { return mStoreDataTask.Result.AvailableProducts.AsReadOnly(); }
        }

        /// <summary>
        /// List of all available store products regardless of availability for purchase.
        /// </summary>
        public ReadOnlyCollection<Product> StoreProducts {
            get { return mStoreDataTask.Result.StoreProducts.AsReadOnly(); }
        }

        internal class StoreData {
            public List<Product> StoreProducts;
            public List<Product> UserOwnedProducts;
            public List<Product> AvailableProducts;
        }
        /// <summary>
        /// This will return a list of StoreProduct objects containing metadata about this app (e.g. price, status, etc).  This is an async operation, so mStoreDataTask should always be up to date.
        /// </summary>
        /// <returns></returns>
        private async Task<List<Product>> CreateStoreProductsInternal() {
            List<Product> products = new List<Product>();
            // Specify the kinds of add-ons to retrieve.
            List<string> filterList = new List<string>() { "Durable", "Consumable", "UnmanagedConsumable", "Application" };
            // This event and its false counterpart are raised on a thread-pool thread, not the
            // dispatcher.
            SearchingForStoreProducts?.Invoke(true);
            // Use filterList to request a specific set of product types from the Store.
            StoreProductQueryResult queryResult = await mStoreContext.GetAssociatedStoreProductsAsync(filterList);

            SearchingForStoreProducts?.Invoke(false);

            // On a query error the caller gets an empty list, and the error is reported on the UI
            // thread.
            if (queryResult.ExtendedError != null) {
                Application.Current.Dispatcher.InvokeAsync(() => 
                {
                    OnError?.Invoke(ErrorHelper.Create(ErrorCode.STORE_PRODUCT_QUERY_MISSING_ERROR));
                }); 
                return products;
            } 

            // Products is a dictionary keyed by store id, so each product appears once.
            foreach (StoreProduct product in queryResult.Products.Values) {
                products.Add(new Product(product));
            }

            return products;
        }

        /// <summary>
        /// Gets the Microsoft StoreAppLicense associated with this app and user on the device.
        /// </summary>
        public AppLicense AppLicense {
            get {
                if (mStoreAppLicense == null)
                    mStoreAppLicense = Task.Run(async () => { return await GetAppLicenseInternal(); }).Result;
                if (mAppLicense == null)
                    mAppLicense = new AppLicense(mStoreAppLicense);
                return mAppLicense; 
            }
        }
        /// <summary>
        /// Returns a list of the AddOnLicense objects that are associated with this app and user.
        /// </summary>
        public List<AddOnLicense> AddonLicenses {
            get
            {
                if (mAddonLicenses == null) {
                    if (mStoreAppLicense == null) 
                        mStoreAppLicense = Task.Run(async () => { return await GetAppLicenseInternal(); }).Result;
                    mAddonLicenses = new List<AddOnLicense>();
                    // The add-on list is built once and then returned from cache on later reads.
                    foreach(StoreLicense license in mStoreAppLicense.AddOnLicenses.Values) {
                        mAddonLicenses.Add(new AddOnLicense(license));
                    }
                }
                return mAddonLicenses;
            }
        }

        private async Task<StoreAppLicense> GetAppLicenseInternal()
        {
            StoreAppLicense license = await mStoreContext.GetAppLicenseAsync();
            return license;
        }
        private async Task<bool> CheckSubscriptionPolicies() {
            return true;
        }

        /// <summary>
        /// Makes a purchase through the Microsoft Store.  This is an async operation.  After this request succeeds, The product list is refreshed.
        /// </summary>
        /// <param name="product">Product to purchase</param>
        /// <returns>The result status of the purchase request.</returns>
        public async Task<StorePurchaseStatus> Purchase(Product product) {
            // A null product reports an error and returns NotPurchased without contacting the
            // store.
            if(product == null) {
                Application.Current.Dispatcher.InvokeAsync(() => {
                    OnError?.Invoke(ErrorHelper.Create(ErrorCode.STORE_PRODUCT_QUERY_MISSING_ERROR));
                });
                return StorePurchaseStatus.NotPurchased;
            }
            StorePurchaseResult result = await mStoreContext.RequestPurchaseAsync(product.StoreId);
            // Only Succeeded triggers a refresh. AlreadyPurchased and the other statuses leave the
            // lists unchanged.
            if (result.Status == StorePurchaseStatus.Succeeded) {
                await Refresh();
            }
            return result.Status;
        }

        /// <summary>
        /// Makes a purchase with the store dialogs owned by the given window.
        /// </summary>
        public Task<StorePurchaseStatus> Purchase(Product product, IntPtr ownerHwnd) {
            WinRT.Interop.InitializeWithWindow.Initialize(mStoreContext, ownerHwnd);
            return Purchase(product);
        }

        /// <summary>
        /// Indicates that no account is signed in to the store, so nothing can be purchased.
        /// </summary>
        public async Task<bool> CheckForUserAbsence() {
            return mStoreContext.User == null;
        }

        /// <summary>
        /// True when the store has a newer package of this app; the packages are kept for
        /// DownloadAndInstallUpdates.
        /// </summary>
        public async Task<bool> CheckForUpdates() {
            mUpdates = await mStoreContext.GetAppAndOptionalStorePackageUpdatesAsync();
            return mUpdates.Count > 0;
        }

        public async Task DownloadAndInstallUpdates(IntPtr ownerHwnd) {
            WinRT.Interop.InitializeWithWindow.Initialize(mStoreContext, ownerHwnd);
            await mStoreContext.RequestDownloadAndInstallStorePackageUpdatesAsync(mUpdates);
        }

        /// <summary>
        /// Opens the store's review page of this app.
        /// </summary>
        public async Task RequestReview(IntPtr ownerHwnd) {
            WinRT.Interop.InitializeWithWindow.Initialize(mStoreContext, ownerHwnd);
            await mStoreContext.RequestRateAndReviewAppAsync();
        }
    }
}
