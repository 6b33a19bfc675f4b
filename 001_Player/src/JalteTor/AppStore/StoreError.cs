namespace JalteTor.AppStore {
    /// <summary>
    /// Failures of the store service, mapped to app error codes by ErrorHelper.CreateFromStoreError.
    /// </summary>
    public enum StoreError {
        PRODUCT_QUERY_FAILED,
        PURCHASE_FAILED
    }
}
