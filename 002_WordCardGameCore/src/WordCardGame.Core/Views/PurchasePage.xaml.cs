/*
 * Code-behind for a purchase page: the constructor fills the page texts from the localizer and,
 * unless the app settings mark the app as lite, removes the first grid child. The purchase handler
 * buys the configured product and adds 300 to the stored score, then shows the result, a billing
 * message or an exception in an alert. The handler's alert texts are cached by Localize, which the
 * constructor runs first.
 */
using WordCardGame.Core.Models;
using WordCardGame.Core.Services;
using WordCardGame.Core.Services.Billing;
using WordCardGame.Core.ViewModels;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WordCardGame.Core.Views
{
    [DesignTimeVisible(false)]
    public partial class PurchasePage : ContentPage
    {
        /// <summary>
        /// Prefix for the alert after a purchase, followed by the new score.
        /// </summary>
        private string _scoreText;
        private string _okText;

        public PurchasePage()
        {
            InitializeComponent();
            Localize();
            // Runs after InitializeComponent because it changes the Grid built from XAML.
            RemoveAd();
        }
        
        private void Localize()
        {
            var localizer = DependencyService.Get<ILocalizer>();

            Title = localizer.GetString("PurchasePage.Title");
            LabelAppName.Text = localizer.GetString("PurchasePage.LabelAppName");
            SpanAppDescription.Text = localizer.GetString("PurchasePage.SpanAppDescription");
            SpanAppPurchasePro.Text = localizer.GetString("PurchasePage.SpanAppPurchasePro");
            ButtonPurchase.Text = localizer.GetString("PurchasePage.ButtonPurchase");
            ButtonPurchase300.Text = localizer.GetString("PurchasePage.ButtonPurchase300");
            _scoreText = localizer.GetString("FinishPage.LabelOverallScore");
            _okText = localizer.GetString("FinishPage.ButtonOk");
        }

        private void RemoveAd()
        {
            var s = DependencyService.Get<AppSettings>();
            if (!s.IsLite)
            {
                Grid.Children.RemoveAt(0);
                // Zeroing row 0 as well keeps the removed child's row from leaving an empty gap.
                Grid.RowDefinitions[0].Height = 0;
            }
        }

        async void ButtonPurchase300OnClicked(object sender, EventArgs e)
        {
            var appProvider = DependencyService.Get<IAppProvider>();
            var billingService = DependencyService.Get<IBillingService>();

            try
            {
                // A click while billing is busy is ignored, with no alert.
                if (!billingService.IsBusy)
                {
                    // Earlier purchases are consumed before buying the product again.
                    await billingService.TryConsumeAll();
                    var success = await billingService.PurchaseAsync(appProvider.GetPurchaseProductId(), appProvider.GetAppId());

                    if (success)
                    {
                        var vm = new UserSettingsViewModel();
                        // A negative score counts as none: -5 becomes 300, while 120 becomes 420.
                        vm.Score = vm.Score < 0 ? 300 : vm.Score + 300;
                        vm.Save();
                        await DisplayAlert(Title, _scoreText + vm.Score, _okText);
                    }
                    else if (!string.IsNullOrEmpty(billingService.BillingResult))
                    {
                        await DisplayAlert(Title, billingService.BillingResult, _okText);
                    }
                }
            }
            catch (Exception ex)
            {
                // Catching here keeps billing or save errors from escaping the async void handler.
                await DisplayAlert(Title, ex.Message, _okText);
            }
        }
    }
}
