[assembly: Android.Runtime.ResourceDesigner("WordCardGame.Droid.Resource", IsApplication = true)]
