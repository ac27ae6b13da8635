using Android.App;
using Android.OS;

namespace futboldecolombia.Droid
{
    [Activity(Label = "futboldecolombia", MainLauncher = true)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            global::Xamarin.Forms.Forms.Init(this, bundle);

            // The embedded tables take the screen's width in device-independent units, less the
            // pages' padding of 10 on each side.
            var metrics = Resources.DisplayMetrics;
            App.WebViewWidth = (int)(metrics.WidthPixels / metrics.Density) - 20;

            LoadApplication(new App());
        }
    }
}
