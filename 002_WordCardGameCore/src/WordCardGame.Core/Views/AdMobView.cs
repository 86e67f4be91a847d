using Xamarin.Forms;

namespace WordCardGame.Core.Views
{
    /// <summary>
    /// A view for displaying ads from Google AdMob.
    /// </summary>
    public class AdMobView : View
    {
        /// <summary>
        /// Property for AdUnitId use and hook for setting it via xaml
        /// </summary>
        public static readonly BindableProperty AdUnitIdProperty = BindableProperty.Create("AdUnitId",
            typeof(string), typeof(AdMobView), string.Empty, BindingMode.OneWay);

        /// <summary>
        /// Identifier of AdMob ad unit.
        /// </summary>
        public string AdUnitId
        {
            set => SetValue(AdUnitIdProperty, value);
            get => (string)GetValue(AdUnitIdProperty);
        }
    }
}
