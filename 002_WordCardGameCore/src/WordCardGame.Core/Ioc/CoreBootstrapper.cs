/*
 * Registers the shared services with DependencyService. It must run before any of them is
 * resolved, and it returns itself so calls can chain.
 */
using WordCardGame.Core.Models;
using WordCardGame.Core.Services;
using WordCardGame.Core.Services.Repositories;
using Xamarin.Forms;

namespace WordCardGame.Core.Ioc
{
  public class CoreBootstrapper
  {
    public CoreBootstrapper RegisterTypes()
    {
      DependencyService.Register<AppSettings>();
      DependencyService.Register<ILocalizer, Localizer>();
      DependencyService.Register<IRepository<Word>, Repository<Word>>();
      DependencyService.Register<IRepository<Category>, Repository<Category>>();

      return this;
    }
  }
}
