using System.Threading.Tasks;
using Xamarin.Forms;

namespace WordCardGame.Core.Views
{
  /// <summary>The menu (Master) beside the page shown (Detail).</summary>
  public class MainPage : MasterDetailPage
  {
    public MainPage()
    {
      ReInit();
    }

    /// <summary>Makes the menu and the start page anew, in the user's language.</summary>
    public void ReInit()
    {
      Master = new MenuPage();
      Detail = new NavigationPage(new StartPage());
    }

    /// <summary>Shows the page that the id (a page's class name) names.</summary>
    public Task NavigateToPage(string id)
    {
      Page page;
      switch (id)
      {
        case nameof(StatisticsPage): page = new StatisticsPage(); break;
        case nameof(RulesPage): page = new RulesPage(); break;
        case nameof(AboutPage): page = new AboutPage(); break;
        case nameof(PurchasePage): page = new PurchasePage(); break;
        default: page = new StartPage(); break;
      }

      return NavigateToPage(new NavigationPage(page));
    }

    public Task NavigateToPage(Page page)
    {
      Detail = page;
      IsPresented = false;
      return Task.CompletedTask;
    }
  }
}
