/*
 * Checks the screens around the games: which categories the lite app locks by saved score, the
 * buy-or-play alert on a locked category, buying points, the store page for the pro app, and
 * zooming and panning in the image viewer. Each test starts a new Phone and reaches its screen by
 * taps or by MainPage.NavigateToPage.
 */
using System.Linq;
using WordCardGame.Core.Models;
using WordCardGame.Core.ViewModels;
using WordCardGame.Core.Views;
using Xamarin.Forms;
using Xunit;

namespace WordCardGame.Tests
{
    public class ScreenTests
    {
        private static ListView Categories(Phone phone)
        {
            // The category list is reached from the start page through a game button.
            phone.Tap("ButtonGuessPicture");
            return phone.Named<ListView>("ItemsListView");
        }

        [Fact]
        public void LiteLocksEachCategoryBelowItsScoreAndOpensItAtIt()
        {
            var phone = new Phone();
            new UserSettingsViewModel { Score = 30 }.Save();
            var cells = Categories(phone).Items;

            // With 30 points the first three of five categories are open. A locked one shows a
            // lock image 30 high on a light gray cell.
            Assert.Equal(new[] { true, true, true, false, false }, cells.Select(c => ((Category)c.BindingContext).IsActive));
            var lockIcon = Phone.Descendants(cells[3]).OfType<Image>().Last();
            Assert.Equal(30, lockIcon.HeightRequest);
            Assert.Equal(Color.LightGray, ((ViewCell)cells[3]).View.BackgroundColor);

            new UserSettingsViewModel { Score = -1 }.Save();
            // The start page is opened again so the list is rebuilt from the newly saved score. A
            // score of -1 leaves only the first category open, and turning lite off opens all of
            // them.
            phone.Main.NavigateToPage(nameof(StartPage));
            Assert.Equal(new[] { true, false, false, false, false }, Categories(phone).Items.Select(c => ((Category)c.BindingContext).IsActive));

            DependencyService.Get<AppSettings>().IsLite = false;
            phone.Main.NavigateToPage(nameof(StartPage));
            Assert.All(Categories(phone).Items, c => Assert.True(((Category)c.BindingContext).IsActive));
        }

        [Fact]
        public void ALockedCategoryAsksBuyOrPlayAndBuyOpensThePurchasePage()
        {
            var phone = new Phone();
            var list = Categories(phone);

            list.NotifyRowTapped(4);
            Assert.Equal(new[] { "Open category", "Buy", "Play" }, new[] { phone.Alerts[0].Title, phone.Alerts[0].Accept, phone.Alerts[0].Cancel });
            // Declining keeps the list page. The next tap's alert is then the only open one, so
            // Answer finds it.
            phone.Answer(false);
            Assert.IsType<CategoriesListPage>(phone.Shown);

            list.NotifyRowTapped(4);
            phone.Answer(true);
            Assert.IsType<PurchasePage>(phone.Shown);
        }

        [Fact]
        public void BuyingScoresUnpaidSaysWhyAndPaidAddsThreeHundred()
        {
            var phone = new Phone();
            phone.Tap("CartImage");

            phone.Tap("ButtonPurchase300");
            // WaitForIdleSync waits for the purchase's work on the main thread before the alert
            // and score are read.
            phone.Instrumentation.WaitForIdleSync();
            Assert.Equal("Billing stand-in: nothing was paid", phone.Alerts.Single().Message);
            Assert.Equal(0, new UserSettingsViewModel().Score);

            // Only after this call is the next purchase paid, adding 300 to the saved score of 0.
            Android.BillingClient.Api.BillingClient.PayNextPurchaseForTest();
            phone.Tap("ButtonPurchase300");
            phone.Instrumentation.WaitForIdleSync();
            Assert.Equal("Overall score: 300", phone.Alerts.Last().Message);
            Assert.Equal(300, new UserSettingsViewModel().Score);
        }

        [Fact]
        public void PurchaseProOpensTheProAppsStorePage()
        {
            var phone = new Phone();
            phone.Main.NavigateToPage(nameof(PurchasePage));
            Assert.Contains("Open: market://details?id=com.wordcardgame.pro", Phone.Printed(() => phone.Tap("ButtonPurchase")));
        }

        [Fact]
        public void ImageViewerZoomsInAndOutAndPansWithinThePicture()
        {
            var phone = new Phone();
            phone.Main.NavigateToPage(new NavigationPage(new ImageViewerPage(new ImageViewerViewModel(new Word { ImageUrl = "cat" }))));
            var picture = phone.Named<ContentView>("ContentView");

            phone.TapToolbar("Zoom In");
            // Zoom In and Zoom Out each step by 0.25 and a tap adds 0.5, so the scale goes from 1
            // to 1.25, 1.75, then 1.5.
            Assert.Equal(1.25, picture.Scale);
            phone.Tap(picture);
            Assert.Equal(1.75, picture.Scale);
            phone.TapToolbar("Zoom Out");
            Assert.Equal(1.5, picture.Scale);

            var pan = picture.GestureRecognizers.OfType<PanGestureRecognizer>().Single();
            pan.SendPanStarted(picture, 1);
            pan.SendPan(picture, 40, 1000, 1);
            Assert.Equal(60.5, picture.TranslationX, 3);
            pan.SendPanCompleted(picture, 1);
            // A downward pan of 1000 is held at the edge. At scale 1.5 the picture may move by
            // half its extra height, (1.5h - h) / 2, to either side.
            Assert.Equal((1.5 * picture.Height - picture.Height) / 2, picture.TranslationY, 3);

            phone.TapToolbar("Zoom Out");
            // Two more steps of 0.25 bring the scale back to 1.
            phone.TapToolbar("Zoom Out");
            Assert.Equal(1, picture.Scale);
        }
    }
}
