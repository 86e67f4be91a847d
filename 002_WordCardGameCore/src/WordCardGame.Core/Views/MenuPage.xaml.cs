/*
 * Builds the side menu: navigation entries (plus a purchase entry when app settings report the
 * lite build), localized labels and a language picker. Choosing an entry clears the selection and
 * asks the current main page to navigate by the entry's page-name id. Changing the picker saves
 * the chosen language and reinitializes the main page. A loading flag stops the constructor's own
 * picker setup from triggering that save.
 */
using System.Collections.Generic;
using WordCardGame.Core.Models;
using WordCardGame.Core.Services;
using WordCardGame.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MenuItem = WordCardGame.Core.Models.MenuItem;

namespace WordCardGame.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuPage : ContentPage
    {
        /// <summary>
        /// Each Id is a page type name and doubles as the localization key suffix, e.g.
        /// "MenuPage.StartPage".
        /// </summary>
        private readonly List<MenuItem> _menuItems;
        /// <summary>
        /// Looked up on every access; it is null when the application's main page is not a
        /// MainPage.
        /// </summary>
        private MainPage MainPage => Application.Current.MainPage as MainPage;
        private bool _isLoading;

        public MenuPage()
        {
            // Set before the picker is touched so that setting its initial index does not save
            // settings.
            _isLoading = true;
            InitializeComponent();
            _menuItems = new List<MenuItem>
            {
                new MenuItem
                {
                    Id = nameof(StartPage),
                    Title = "Start new",
                    ImageUrl = "app_tab_start.png",
                },
                new MenuItem
                {
                    Id = nameof(StatisticsPage),
                    Title = "Statistics",
                    ImageUrl = "app_tab_statistics.png",
                },
                new MenuItem
                {
                    Id = nameof(RulesPage),
                    Title = "Rules",
                    ImageUrl = "app_tab_rules.png"
                },
                new MenuItem
                {
                    Id = nameof(AboutPage),
                    Title = "About",
                    ImageUrl = "app_tab_about.png"
                },
            };

            var appSettings = DependencyService.Get<AppSettings>();
            if (appSettings.IsLite)
            {
                _menuItems.Add(new MenuItem
                {
                    Id = nameof(PurchasePage),
                    Title = "Purchase",
                    ImageUrl = "app_tab_purchase.png",
                });
            }

            ListViewMenu.ItemsSource = _menuItems;
            ListViewMenu.SelectedItem = null;

            var user = new UserSettingsViewModel();
            BindingContext = user;
            // Picker positions follow SupportedLangsIDs order, so the current language's index in
            // that list selects it.
            Picker.SelectedIndex = user.SupportedLangsIDs.IndexOf(user.Lang.Full);

            Localize();

            _isLoading = false;
        }

        private async void ListViewMenuOnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null || MainPage == null)
                return;

            var id = ((MenuItem)e.SelectedItem).Id;
            // Clearing the selection lets the same entry be chosen again; the null selection this
            // raises returns at the check above.
            ListViewMenu.SelectedItem = null;

            await MainPage.NavigateToPage(id);
        }

        private void Localize()
        {
            var localizer = DependencyService.Get<ILocalizer>();

            LabelTitle.Text = localizer.GetString("MenuPage.LabelTitle");

            foreach (var item in _menuItems)
            {
                // Keeps the built-in English title when no localized string is found.
                item.Title = localizer.GetString("MenuPage." + item.Id) ?? item.Title;
            }

            LabelSettings.Text = localizer.GetString("MenuPage.Settings");
            LabelLanguage.Text = localizer.GetString("MenuPage.Language");
        }

        private void PickerOnSelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_isLoading)
                return;

            if (!(sender is Picker picker))
                return;

            var viewModel = new UserSettingsViewModel();
            // Uses the same index-to-language mapping as the constructor.
            viewModel.Lang = new Language(viewModel.SupportedLangsIDs[picker.SelectedIndex]);
            viewModel.Save();

            MainPage.ReInit();
        }
    }
}
