using Android.App;
using Android.BillingClient.Api;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using WordCardGame.Core.Services.Billing;

namespace WordCardGame.Droid.Services.Billing
{
    public class AndroidBillingService : Java.Lang.Object, IBillingService, IPurchasesUpdatedListener
    {
        private SkuDetails _currentSkuDetails;
        private Purchase _currentPurchase;

        private EventWaitHandle _purchaseEwh;
        private BillingResult _billingResult;
        
        public bool IsBusy { get; private set; }

        public string BillingResult
        {
            get { return GetBillingResultString(); }
        }

        public AndroidBillingService()
        {
            _purchaseEwh = new ManualResetEvent(false);
        }

        public async Task TryConsumeAll()
        {
            BillingClient billingClient = null;
            billingClient = await InitBillingClient(billingClient);

            if (!billingClient.IsReady || _billingResult == null || _billingResult.ResponseCode != BillingResponseCode.Ok)
                return;

            var purchasesResult = billingClient.QueryPurchases(BillingClient.SkuType.Inapp);

            foreach (var purchase in purchasesResult.PurchasesList)
                await ConsumePurchaseAsync(billingClient, purchase.PurchaseToken);
        }

        public async Task<bool> PurchaseAsync(string productId, string appId)
        {
            if (IsBusy)
                return false;

            IsBusy = true;
            try
            {
                _purchaseEwh.Reset();

                _billingResult = null;
                _currentSkuDetails = null;
                _currentPurchase = null;

                BillingClient billingClient = null;

                //инициализируем транзакцию
                billingClient = await InitBillingClient(billingClient);

                //клиент не готов, инициализировать информацию о продукте не можеи продолжать далее
                if (!billingClient.IsReady || _billingResult == null || _billingResult.ResponseCode != BillingResponseCode.Ok)
                    return false;

                //обновляем информацию о продукте
                await InitSkuDetailsAsync(billingClient, productId);

                //переинициализируем транзакцию
                billingClient = await InitBillingClient(billingClient);

                if (_currentSkuDetails == null || _billingResult == null || _billingResult.ResponseCode != BillingResponseCode.Ok)
                    return false;

                //запустить окно покупки и ожидаем ответ от метода OnPurchasesUpdated
                await LaunchBillingFlowAsync(billingClient);

                //продукт не сформирован или произошла ошибка в процессе покупки
                if (_currentPurchase == null || _billingResult.ResponseCode != BillingResponseCode.Ok)
                    return false;

                //продукт необходимо пометить, как потребленный, иначе он не будет доступен на повторную покупку
                await ConsumePurchaseAsync(billingClient, _currentPurchase.PurchaseToken);

                CloseBillingClient(billingClient);

                return _billingResult.ResponseCode == BillingResponseCode.Ok;
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task<BillingClient> InitBillingClient(BillingClient billingClient)
        {
            CloseBillingClient(billingClient);
            billingClient = GetBillingClient();
            _billingResult = await billingClient.StartConnectionAsync();
            return billingClient;
        }

        /// <summary>
        /// получим информацию о продукте по product_id который был указан вами в панели тестера
        /// </summary>
        /// <param name="billingClient"></param>
        /// <returns></returns>
        private async Task InitSkuDetailsAsync(BillingClient billingClient, string productId)
        {
            SkuDetailsParams skuDetParams = SkuDetailsParams.NewBuilder()
                .SetSkusList(new System.Collections.Generic.List<string>() { productId })
                .SetType(BillingClient.SkuType.Inapp)
                .Build();

            var skuDetailsQueryResult = await billingClient.QuerySkuDetailsAsync(skuDetParams);
            _billingResult = skuDetailsQueryResult.Result;
            if (skuDetailsQueryResult.Result.ResponseCode == BillingResponseCode.Ok)
                _currentSkuDetails = skuDetailsQueryResult.SkuDetails.FirstOrDefault();
        }

        /// <summary>
        /// показать диалоговое окно покупки и ожидать ответа от метода OnPurchasesUpdated
        /// </summary>
        /// <param name="billingClient"></param>
        /// <returns></returns>
        private Task LaunchBillingFlowAsync(BillingClient billingClient)
        {
            return Task.Run(() =>
            {
                _purchaseEwh.Reset();
                BillingFlowParams billingFlParams = BillingFlowParams.NewBuilder().SetSkuDetails(_currentSkuDetails).Build();
                billingClient.LaunchBillingFlow(Platform.CurrentActivity, billingFlParams);
                _purchaseEwh.WaitOne();
            });
        }

        /// <summary>
        /// пометить покупку, как потребленную. данный метод был рекомендации еоффициальной документации,
        /// см.описание в https://developer.android.com/google/play/billing/billing_library_overview
        /// </summary>
        /// <param name="billingClient"></param>
        /// <param name="purchaseToken"></param>
        /// <returns></returns>
        private Task<ConsumeResult> ConsumePurchaseAsync(BillingClient billingClient, string purchaseToken)
        {
            ConsumeParams consumeParams = ConsumeParams.NewBuilder().SetPurchaseToken(purchaseToken).Build();
            return billingClient.ConsumeAsync(consumeParams);
        }

        /// <summary>
        /// Клиентская транзакция
        /// Клиент должен быть в состоянии STATE_READY для всех операций
        /// </summary>
        private BillingClient GetBillingClient()
        {
            return BillingClient.NewBuilder(Platform.CurrentActivity).SetListener(this).EnablePendingPurchases().Build();
        }

        private void CloseBillingClient(BillingClient billingClient)
        {
            billingClient?.EndConnection();
            billingClient?.UnregisterFromRuntime();
            billingClient = null;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            _purchaseEwh?.Dispose();
            _purchaseEwh = null;
        }

        //код ошибки в более читаем виде
        private string GetBillingResultString()
        {
            return _billingResult != null && _billingResult.ResponseCode != BillingResponseCode.UserCanceled ?
                !string.IsNullOrEmpty(_billingResult.DebugMessage) ? $"{_billingResult.DebugMessage}" : $"{_billingResult.ResponseCode}" : "";
        }


        /// <summary>
        /// обработчик Billing, вызываемый после того, как пользователь подтвердил или отклонил покупку
        /// </summary>
        /// <param name="res"></param>
        /// <param name="purchases"></param>
        public void OnPurchasesUpdated(BillingResult res, System.Collections.Generic.IList<Purchase> purchases)
        {
            _billingResult = res;

            if (res.ResponseCode == BillingResponseCode.Ok)
                _currentPurchase = purchases.FirstOrDefault();
            
            _purchaseEwh.Set();
        }
    }
}
