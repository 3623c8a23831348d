/*
 * Routes Android intents into the MAUI app. Notification extras go to the registered
 * INotificationManager, and link data goes to App.Current as an app-link request. OnCreate and
 * OnNewIntent run the same two steps, because the SingleTop launch mode reuses a running instance
 * and delivers later intents through OnNewIntent. The last created instance is kept in a static
 * field so that the static LaunchEmail can start an activity. Scanner receivers live from OnCreate
 * to OnDestroy.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using MAUIPrototype.Model.Interfaces;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
namespace MAUIPrototype;

[Activity(Theme = "@style/Maui.SplashTheme", MainLauncher = true, LaunchMode = LaunchMode.SingleTop, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density | ConfigChanges.Navigation, ScreenOrientation = ScreenOrientation.Portrait)]
[IntentFilter(new[] { "ACTION_XE_APP_ACTION" }, Categories = new[] { Android.Content.Intent.CategoryDefault })]
// The links HandleAppLink reads: universal (https://host/app/...), deep (SollaVik://...) and app indexing (http://sollavik/...).
[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "https", DataHost = "proddpe.sollavik.example", DataPathPrefix = "/app", AutoVerify = true)]
[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "sollavik")]
[IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataScheme = "http", DataHost = "sollavik")]
public class MainActivity : MauiAppCompatActivity
{
    private static MainActivity myActivity;
    protected override void OnCreate(Android.OS.Bundle bundle)
    {
        ElnoNix.Autopilot.AutomaticTakeOff(ApplicationContext); 
        // LaunchEmail reads this field, so it works only after OnCreate has run at least once.
        myActivity = this;
        CreateNotificationFromIntent(Intent);
        base.OnCreate(bundle);
        // Runs after base.OnCreate, so App.Current is used only once the base MAUI activity has
        // set up.
        SendAppLink(Intent);
        // Phones with a built-in scanner broadcast their decodes; ScanReceiver takes them while the activity lives.
        Utilities.ScanManager.Instance.RegisterAllReceivers();
    }

    protected override void OnDestroy()
    {
        Utilities.ScanManager.Instance.UnregisterAllReceivers();
        base.OnDestroy();
    }
    
    protected override void OnNewIntent(Android.Content.Intent intent)
    {
        base.OnNewIntent(intent);
        // Same order as OnCreate: base first, then notification extras, then link data.
        CreateNotificationFromIntent(intent);
        SendAppLink(intent);
    }

    // A link the filters above took reaches the App (MAUI's Android layer does not hand it on).
    static void SendAppLink(Intent intent)
    {
        // A plain launcher start has no data string, so nothing is sent. new Uri throws
        // UriFormatException when the string is not a valid absolute URI.
        if (intent?.DataString != null)
        {
            App.Current.SendOnAppLinkRequestReceived(new Uri(intent.DataString));
        }
    }

    static void CreateNotificationFromIntent(Intent intent)
    {
        // Any extras at all trigger this. If the "title" or "message" key is missing,
        // GetStringExtra returns null for it and that null is passed on.
        if (intent?.Extras != null)
        {
            string title = intent.GetStringExtra("title");
            string message = intent.GetStringExtra("message");

            IPlatformApplication.Current.Services.GetService<INotificationManager>().ReceiveNotification(title, message);
        }
    }

    // Opens the email app through ACTION_MAIN with CATEGORY_APP_EMAIL. NewTask lets it start in
    // its own task.
    public static void LaunchEmail()
    {
        using (var intent = new Intent(Intent.ActionMain))
        {
            var intentFlags = ActivityFlags.NewTask | ActivityFlags.SingleTop;
            intent.AddFlags(intentFlags);
            intent.AddCategory(Intent.CategoryAppEmail);

            myActivity.StartActivity(intent);
        }
    }
}
