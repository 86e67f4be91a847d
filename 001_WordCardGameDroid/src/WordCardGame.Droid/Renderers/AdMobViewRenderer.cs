/*
 * Renders the shared AdMobView as a native AdMob banner. A banner is built and loaded when an
 * element is first attached, and it is rebuilt when the element's AdUnitId changes to a different
 * non-empty value.
 */
using Android.Content;
using Android.Gms.Ads;
using Android.Views;
using Android.Widget;
using WordCardGame.Core.Views;
using WordCardGame.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(AdMobView), typeof(AdMobViewRenderer))]
namespace WordCardGame.Droid.Renderers
{
    public class AdMobViewRenderer : ViewRenderer<AdMobView, AdView>
    {
        public AdMobViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<AdMobView> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                // An existing native control is kept as it is, so attaching another element does
                // not request a second banner.
                if (Control == null)
                {
                    SetNativeControl(CreateAdView());
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == "AdUnitId")
            {
                // Ignores empty ids and the id the current banner already uses, so only a real
                // change to the unit builds and loads a new banner.
                if ((Element.AdUnitId != "") && (Control.AdUnitId != Element.AdUnitId))
                {
                    SetNativeControl(CreateAdView());
                }
            }
        }

        AdView CreateAdView()
        {
            var adView = new AdView(Context);
            adView.AdSize = AdSize.Banner;
            adView.AdUnitId = Element.AdUnitId;
            adView.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            // The request goes out as soon as the view is built, before the renderer attaches it.
            adView.LoadAd(new AdRequest.Builder().Build());
            return adView;
        }
    }
}
