using System;
using System.Windows;
using Windows.Services.Store;

namespace AppStore {
    /// <summary>
    /// Wrapper of the StoreProduct class
    /// </summary>
    public class Product {
        private StoreProduct mStoreProduct;

        /// <summary>
        /// Product title.
        /// </summary>
        public string Title {
            get { return mStoreProduct.Title; }
        }

        /// <summary>
        /// Store ID of the product.
        /// </summary>
        public string StoreId {
            get { return mStoreProduct.StoreId; }
        }

        /// <summary>
        /// Formatted price string.
        /// </summary>
        public string Price {
            // The price is read from the wrapped product on every access and is not cached.
            get { return mStoreProduct.Price.FormattedPrice; }
        }

        /// <summary>
        /// Indicates whether or not the product is free
        /// </summary>
        public bool IsProductFree {
            get {
                int number;
                string price = mStoreProduct.Price.FormattedPrice;
                for(int index = 0; index < price.Length; index++) {
                    // Only digits 1 to 9 count. Zeros, currency signs and separators are skipped,
                    // so "$0.00" is free and "$1.99" is not.
                    if (Int32.TryParse(price[index].ToString(), out number) && number != 0) {
                        return false;
                    }
                }
                // A price string with no non-zero digit, including an empty or wordy one such as
                // "Free", is treated as free.
                return true; 
            }
        }

        /// <summary>
        /// The product description
        /// </summary>
        public string Description {
            get { return mStoreProduct.Description; }
        }

        /// <summary>
        /// Gets the product kind.  Possible values include Application, Durable, Consumable, UnmanagedConsumable.
        /// </summary>
        public string ProductKind {
            get { return mStoreProduct.ProductKind; }
        }

        /// <summary>
        /// Gets the currency code containing the price.
        /// </summary>
        public string CurrencyCode {
            get { return mStoreProduct.Price.CurrencyCode; }
        }

        /// <summary>
        /// Bool value representing if a Product is owned by a user.
        /// </summary>
        public bool IsOwnedByUser {
            get { return mStoreProduct.IsInUserCollection; }
        }

        /// <summary>
        /// Constructor to wrap storeProduct with the Product class
        /// </summary>
        /// <param name="storeProduct"></param>
        public Product(StoreProduct storeProduct) {
            mStoreProduct = storeProduct;
        }
    }
}
