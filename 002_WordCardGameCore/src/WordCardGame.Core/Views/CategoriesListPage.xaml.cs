/*
 * Shows the list of word categories and handles taps on them. Categories load on the first
 * appearance, and again only while the list is empty. Tapping an active category closes the page
 * and passes it to the caller's callback. Tapping a locked category asks the user to buy or keep
 * playing, and opens a purchase page on Buy.
 */
using System;
using WordCardGame.Core.Services;
using WordCardGame.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WordCardGame.Core.Models;

namespace WordCardGame.Core.Views
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class CategoriesListPage : ContentPage
  {
    /// <summary>
    /// English defaults, overwritten by Localize during construction.
    /// </summary>
    private string _unlockCategoryCaption = "Open category";
    private string _unlockCategoryText = "You can unlock category after you get enough score or just buy Pro version";
    private string _unlockCategoryButtonBuyText = "Buy";
    private string _unlockCategoryButtonPlayText = "Play";

    /// <summary>
    /// Null when the application's main page is not a MainPage.
    /// </summary>
    private MainPage MainPage => Application.Current.MainPage as MainPage;

    private readonly CategoriesViewModel _viewModel;
    private readonly Action<Category> _categorySelectedCallBack;

    public CategoriesListPage(Action<Category> categorySelectedCallBack)
    {
      InitializeComponent();
      Localize();
      BindingContext = _viewModel = new CategoriesViewModel();
      _categorySelectedCallBack = categorySelectedCallBack;
    }

    void CategoriesPageOnAppearing(object sender, EventArgs e)
    {
      // Repeat appearances with loaded categories skip the reload.
      if (_viewModel.Categories.Count == 0)
        _viewModel.LoadCategoriesCommand.Execute(null);
    }

    private async void ViewCellOnTapped(object sender, EventArgs e)
    {
      var cell = sender as ViewCell;

      if (cell == null)
        return;

      var category = cell.BindingContext as Category;

      if (category.IsActive)
      {
       // The pop is started but not awaited, so the callback runs while the page is still closing.
       Navigation.PopAsync();
       _categorySelectedCallBack.Invoke(category);
      }
      else
      {
        // DisplayAlert returns true for the accept button, Buy, and false for Play, which only
        // dismisses the alert.
        if (await DisplayAlert(_unlockCategoryCaption, _unlockCategoryText, _unlockCategoryButtonBuyText, _unlockCategoryButtonPlayText))
        {
          await MainPage.NavigateToPage(new NavigationPage(new PurchasePage()));
        }
      }
    }

    private void Localize()
    {
      ILocalizer localizer = DependencyService.Get<ILocalizer>();
      Title = localizer.GetString("CategoriesListPage.Title");
      _unlockCategoryButtonPlayText = localizer.GetString("CategoriesListPage._unlockCategoryButtonPlayText");
      _unlockCategoryButtonBuyText = localizer.GetString("CategoriesListPage._unlockCategoryButtonBuyText");
      _unlockCategoryCaption = localizer.GetString("CategoriesListPage._unlockCategoryCaption");
      _unlockCategoryText = localizer.GetString("CategoriesListPage._unlockCategoryText");
    }
  }
}
