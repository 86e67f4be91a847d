/*
 * Starts the app on Android: Essentials and Forms are initialised, the platform types are
 * registered, then the shared App is loaded.
 */
using Android.App;
using Android.OS;
using WordCardGame.Core;
using WordCardGame.Droid.Ioc;
using Xamarin.Forms.Platform.Android;

namespace WordCardGame.Droid
{
    /// <summary>The launcher activity (AndroidManifest.xml).</summary>
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            global::Xamarin.Forms.Forms.Init(this, savedInstanceState);

            // This must come before new App(), because App's constructor resolves services through
            // DependencyService.
            new AndroidBootstrapper().RegisterTypes();

            LoadApplication(new App());
        }
    }
}
