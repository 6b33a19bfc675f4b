/*
 * Maps each ProductId value to the Store ID string used to find its store product; any value
 * without its own case returns null.
 */
namespace Player
{
    public static class ProductIdExtensions
    {
        public static string ToStringExtended(this ProductId product)
        {
            switch(product)
            {
                case ProductId.REELSTEADY:
                    return "<REELSTEADY_STORE_ID>";
                case ProductId.REELSTEADY_REDEEM:
                    return "<REELSTEADY_REDEEM_STORE_ID>";
                case ProductId.REELSTEADY_QA:
                    return "<REELSTEADY_QA_STORE_ID>";
                default:
                    return null;
            }
        }
    }

}
