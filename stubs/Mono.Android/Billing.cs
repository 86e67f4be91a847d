// Stand-in for Google Play Billing (Android.BillingClient.Api), which no registry here serves. The connection and the
// product query succeed; the purchase flow answers unpaid, unless a test's own call has paid the next purchase.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;

namespace Android.BillingClient.Api
{
    public enum BillingResponseCode { Ok = 0, UserCanceled = 1, BillingUnavailable = 3, ItemNotOwned = 8 }

    public class BillingResult
    {
        public BillingResponseCode ResponseCode { get; set; }
        public string DebugMessage { get; set; }
    }

    public interface IPurchasesUpdatedListener
    {
        void OnPurchasesUpdated(BillingResult result, IList<Purchase> purchases);
    }

    public class Purchase
    {
        public string Sku { get; set; }
        public string PurchaseToken { get; set; }
    }

    public class SkuDetails
    {
        public string Sku { get; set; }
        public string Type { get; set; }
    }

    public class SkuDetailsParams
    {
        public IList<string> SkusList { get; private set; }
        public string SkuType { get; private set; }

        public static Builder NewBuilder() => new Builder();

        public class Builder
        {
            private readonly SkuDetailsParams _params = new SkuDetailsParams();
            public Builder SetSkusList(IList<string> skus) { _params.SkusList = skus; return this; }
            public Builder SetType(string type) { _params.SkuType = type; return this; }
            public SkuDetailsParams Build() => _params;
        }
    }

    public class BillingFlowParams
    {
        public SkuDetails SkuDetails { get; private set; }

        public static Builder NewBuilder() => new Builder();

        public class Builder
        {
            private readonly BillingFlowParams _params = new BillingFlowParams();
            public Builder SetSkuDetails(SkuDetails skuDetails) { _params.SkuDetails = skuDetails; return this; }
            public BillingFlowParams Build() => _params;
        }
    }

    public class ConsumeParams
    {
        public string PurchaseToken { get; private set; }

        public static Builder NewBuilder() => new Builder();

        public class Builder
        {
            private readonly ConsumeParams _params = new ConsumeParams();
            public Builder SetPurchaseToken(string token) { _params.PurchaseToken = token; return this; }
            public ConsumeParams Build() => _params;
        }
    }

    public class ConsumeResult
    {
        public BillingResult BillingResult { get; set; }
        public string PurchaseToken { get; set; }
    }

    public class QuerySkuDetailsResult
    {
        public BillingResult Result { get; set; }
        public IList<SkuDetails> SkuDetails { get; set; }
    }

    public class PurchasesResult
    {
        public IList<Purchase> PurchasesList { get; set; }
    }

    public class BillingClient : Java.Lang.Object
    {
        /// <summary>
        /// Owned purchases are kept only in memory, in one list shared by every client in the
        /// process, not with the account as Play keeps them.
        /// </summary>
        private static readonly List<Purchase> Owned = new List<Purchase>();
        private static bool _payNextPurchase;
        private IPurchasesUpdatedListener _listener;

        public static class SkuType
        {
            public const string Inapp = "inapp";
        }

        /// <summary>For tests only: the next purchase flow answers paid.</summary>
        public static void PayNextPurchaseForTest() => _payNextPurchase = true;

        public bool IsReady { get; private set; }

        public static Builder NewBuilder(Activity activity) => new Builder();

        public class Builder
        {
            private readonly BillingClient _client = new BillingClient();
            public Builder SetListener(IPurchasesUpdatedListener listener) { _client._listener = listener; return this; }
            /// <summary>
            /// This does nothing, and Build checks nothing. The Play Billing Library's Build throws
            /// when pending purchases were not enabled.
            /// </summary>
            public Builder EnablePendingPurchases() => this;
            public BillingClient Build() => _client;
        }

        private static BillingResult Ok() => new BillingResult { ResponseCode = BillingResponseCode.Ok };

        public Task<BillingResult> StartConnectionAsync()
        {
            IsReady = true;
            return Task.FromResult(Ok());
        }

        public void EndConnection() => IsReady = false;

        public PurchasesResult QueryPurchases(string skuType)
        {
            lock (Owned) return new PurchasesResult { PurchasesList = Owned.ToList() };
        }

        /// <summary>
        /// Gives details for every id asked for, known or not, where Play gives only products it
        /// knows.
        /// </summary>
        public Task<QuerySkuDetailsResult> QuerySkuDetailsAsync(SkuDetailsParams skuDetailsParams)
            => Task.FromResult(new QuerySkuDetailsResult
            {
                Result = Ok(),
                SkuDetails = skuDetailsParams.SkusList.Select(s => new SkuDetails { Sku = s, Type = skuDetailsParams.SkuType }).ToList(),
            });

        /// <summary>
        /// Play returns only whether the flow launched and tells the listener later. Here the
        /// listener is called before this returns, and the result returned is the purchase's own.
        /// </summary>
        public BillingResult LaunchBillingFlow(Activity activity, BillingFlowParams billingFlowParams)
        {
            var purchases = new List<Purchase>();
            var result = new BillingResult { ResponseCode = BillingResponseCode.BillingUnavailable, DebugMessage = "Billing stand-in: nothing was paid" };
            if (_payNextPurchase)
            {
                _payNextPurchase = false;
                var purchase = new Purchase { Sku = billingFlowParams.SkuDetails.Sku, PurchaseToken = System.Guid.NewGuid().ToString() };
                lock (Owned) Owned.Add(purchase);
                purchases.Add(purchase);
                result = Ok();
            }
            _listener.OnPurchasesUpdated(result, purchases);
            return result;
        }

        public Task<ConsumeResult> ConsumeAsync(ConsumeParams consumeParams)
        {
            bool owned;
            lock (Owned) owned = Owned.RemoveAll(p => p.PurchaseToken == consumeParams.PurchaseToken) > 0;
            var result = owned ? Ok() : new BillingResult { ResponseCode = BillingResponseCode.ItemNotOwned };
            return Task.FromResult(new ConsumeResult { BillingResult = result, PurchaseToken = consumeParams.PurchaseToken });
        }
    }
}
