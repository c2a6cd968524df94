// Stand-in for the app store's billing service, which takes the player's payment for a product. It
// takes none: every purchase comes back unpaid, at once.
using System;

namespace Billing
{
    public static class AppStore
    {
        /// <summary>Asks the store to sell the product; onComplete gets whether it was paid.</summary>
        public static void Purchase(string productId, Action<bool> onComplete)
        {
            onComplete(false);
        }
    }
}
