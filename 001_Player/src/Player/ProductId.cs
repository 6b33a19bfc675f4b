namespace Player
{
    /// <summary>
    /// The store add-ons; ProductIdExtensions gives each its store id.
    /// </summary>
    public enum ProductId
    {
        REELSTEADY,
        REELSTEADY_REDEEM,
        REELSTEADY_QA,
        /// <summary>
        /// The product bought once a ReelSteady code is redeemed.
        /// </summary>
        RSGO = REELSTEADY_REDEEM
    }
}
