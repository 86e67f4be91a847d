/*
 * Base for bindable models: property setters go through SetProperty, which raises PropertyChanged
 * only for a real change.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using WordCardGame.Core.Services;
using Xamarin.Forms;

namespace WordCardGame.Core.ViewModels
{
  public class NotifiedModel : INotifyPropertyChanged
  {
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>The banner ad unit, which every AdMobView binds.</summary>
    public string AdUnitId => DependencyService.Get<IAppProvider>()?.GetBlockAdUnitId();

    protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
    {
      // An equal value leaves the field and its listeners untouched, e.g. setting 3 over 3 raises
      // nothing.
      if (EqualityComparer<T>.Default.Equals(field, value)) return;
      field = value;
      OnPropertyChanged(propertyName);
    }
  }
}
