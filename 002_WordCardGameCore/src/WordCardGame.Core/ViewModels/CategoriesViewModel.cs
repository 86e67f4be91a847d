using System.Collections.ObjectModel;
using System.Linq;
using WordCardGame.Core.Models;
using WordCardGame.Core.Services.Repositories;
using Xamarin.Forms;

namespace WordCardGame.Core.ViewModels
{
  public class CategoriesViewModel : NotifiedModel
  {
    private bool _isBusy;

    public CategoriesViewModel()
    {
      LoadCategoriesCommand = new Command(LoadCategories);
    }

    public ObservableCollection<Category> Categories { get; } = new ObservableCollection<Category>();
    public Command LoadCategoriesCommand { get; }
    public bool IsBusy { get => _isBusy; set => SetProperty(ref _isBusy, value); }

    /// <summary>In the Lite app a category with Score 0 or less is always open; the others open once the user's score reaches their Score.</summary>
    private void LoadCategories()
    {
      IsBusy = true;
      var isLite = DependencyService.Get<AppSettings>().IsLite;
      var score = new UserSettingsViewModel().Score;

      Categories.Clear();
      foreach (var category in DependencyService.Get<IRepository<Category>>().GetAllItems().OrderBy(c => c.Score))
      {
        category.IsActive = !isLite || category.Score <= 0 || score >= category.Score;
        Categories.Add(category);
      }

      IsBusy = false;
    }
  }
}
