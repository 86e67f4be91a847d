/*
 * Builds the about page: it loads the XAML layout, fills its title and text elements with
 * localized strings, then drops the first grid row when the settings are not the lite variant.
 */
using System.ComponentModel;
using WordCardGame.Core.Models;
using WordCardGame.Core.Services;
using Xamarin.Forms;

namespace WordCardGame.Core.Views
{
    [DesignTimeVisible(false)]
    public partial class AboutPage : ContentPage
    {
        public AboutPage()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because the named labels, spans and button only
            // exist once the XAML has loaded.
            Localize();

            RemoveAd();
        }

        private void Localize()
        {
            var localizer = DependencyService.Get<ILocalizer>();

            this.Title = localizer.GetString("AboutPage.Title");

            LabelAppName.Text = localizer.GetString("AboutPage.LabelAppName");
            SpanAppDescription.Text = localizer.GetString("AboutPage.SpanAppDescription");
            ButtonAddComment.Text = localizer.GetString("AboutPage.ButtonAddComment");

            SpanAppComment.Text = localizer.GetString("AboutPage.SpanAppComment");
        }

        private void RemoveAd()
        {
            var appSettings = DependencyService.Get<AppSettings>();

            if (!appSettings.IsLite)
            {
                // Removing the child alone would still reserve row zero's space, so the next line
                // sets that row's height to zero.
                Grid.Children.RemoveAt(0);

                Grid.RowDefinitions[0].Height = 0;
            }
        }
    }
}
