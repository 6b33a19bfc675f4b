/*
 * Tests the AppStore service in two ways: how a formatted price becomes a free flag, and whether
 * the service's add-on licenses after Initialize match those of the default StoreContext's app
 * license, which the second test swaps in and later restores.
 */
using AppStore;
using Windows.Services.Store;
using Xunit;

namespace Player.Tests;

/// <summary>
/// The store service (AppStore) over the store stand-in, which answers unpaid.
/// </summary>
public class StoreTests {
    /// <summary>
    /// Each formatted price is paired with its expected flag; "Free" has no digits and counts as
    /// free, while "0,50 €" is a nonzero amount and counts as paid.
    /// </summary>
    [Theory]
    [InlineData("$0.00", true)]
    [InlineData("Free", true)]
    [InlineData("$1.99", false)]
    [InlineData("0,50 €", false)]
    public void IsProductFree_IsTrueOnlyWithoutNonZeroDigit(string price, bool free) {
        var product = new Product(new StoreProduct { Price = new StorePrice { FormattedPrice = price } });

        Assert.Equal(free, product.IsProductFree);
    }

    [Fact]
    public void AddonLicenses_AreThoseOfTheStoreAppLicense() {
        StoreContext store = StoreContext.GetDefault();
        StoreAppLicense unpaid = store.AppLicense;
        // The default context is shared, so its license is replaced before the service is built
        // and read.
        store.AppLicense = new StoreAppLicense {
            AddOnLicenses = new Dictionary<string, StoreLicense> {
                ["A"] = new StoreLicense { SkuStoreId = "A/0010", IsActive = true },
                ["B"] = new StoreLicense { SkuStoreId = "B/0010", IsActive = false },
            }
        };
        try {
            var service = new Service();
            // Initialize runs after the swap, so the service reads the two add-ons set above.
            service.Initialize();

            // Ordering by SKU keeps the comparison from depending on the dictionary's enumeration
            // order.
            Assert.Equal(new[] { ("A/0010", true), ("B/0010", false) },
                service.AddonLicenses.Select(l => (l.SkuStoreId, l.IsActive)).OrderBy(l => l.SkuStoreId));
        } finally {
            // Restoring in finally keeps the swapped license from reaching other tests that use
            // the default context.
            store.AppLicense = unpaid;
        }
    }
}
