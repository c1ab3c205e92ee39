/*
 * Static helpers for alert dialogs, login checks, density conversion and hex color strings.
 * ShowAlertDialog builds its dialog through CreateAlertDialog on the UI thread. EnsureUserLogin
 * calls ShowAlertDialog when no authorisation token can be obtained.
 */
namespace Torritix.Printstand.Mobile.LannoZa.Utils
{
    using Android.App;
    using Android.Content;
    using Torritix.PrintStand.Mobile.Domain;
    using Torritix.PrintStand.Mobile.Services;

    public static class UIHelpers
    {
        private static bool CanDisplayMessage(Activity activity)
        {
            return false;
        }

        /// <summary>
        /// Proceeds only when CanDisplayMessage allows it. Creation and display are then posted to
        /// the activity's UI thread, so callers may be on any thread.
        /// </summary>
        public static void ShowAlertDialog(Activity activity, string text, string title = null)
        {
            if (CanDisplayMessage(activity))
            {
                activity.RunOnUiThread(() =>
                {
                    AlertDialog dialog = CreateAlertDialog(activity, text, title);
                    dialog.Show();
                });
            }
        }

        public static AlertDialog CreateAlertDialog(Activity activity, string text, string title = null)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(activity);

            if (title != null)
            {
                builder.SetTitle(title);
            }

            builder.SetMessage(text);
            // The OK handler is empty, and the button still closes the dialog.
            builder.SetPositiveButton("OK", (sender, args) => { });

            return builder.Create();
        }

        /// <summary>
        /// The activity must implement IFactoryEnabled, or the cast yields null and the next line
        /// throws. Nothing happens when a token already exists. With Auth configured, it first
        /// tries AutoLogin with the phone identification and alerts only if that returns null; with
        /// any other provider it alerts at once.
        /// </summary>
        public static void EnsureUserLogin(Activity activity, string message)
        {
            IFactoryEnabled factoryEnabled = activity as IFactoryEnabled;
            IServiceFactory factory = factoryEnabled.Factory;
            IUsersService users = factory.Users;
            TorritixConfiguration config = factory.Configuration.GetConfig();

            if (users.AuthorisationToken == null)
            {
                if (config.Authentication == AuthProviders.Auth)
                {
                    string token = users.AutoLogin(factory.Device.PhoneIdentification);

                    if (token == null)
                    {
                        ShowAlertDialog(activity, message, "Authorisation Required!");
                    }
                }
                else
                {
                    ShowAlertDialog(activity, message, "Authorisation Required!");
                }
            }
        }

        public static int ConvertInPixels(int value, Context c)
        {
            float density = c.Resources.DisplayMetrics.Density;
            // Same rounding as BaseFragmentActivity.ConvertInPixels: density 2.0 and an input of
            // 13 give 26.5, which the cast turns into 26.
            return (int)((value * density) + 0.5f);
        }

        public static Android.Graphics.Color toAndroidColor(this string hexColor)
        {
            // ParseColor accepts forms such as #RRGGBB and #AARRGGBB and throws on anything it
            // cannot parse.
            return Android.Graphics.Color.ParseColor(hexColor);
        }

        public static string toUnOpacityString(this string hexColor)
        {
            string color = hexColor;

            // A nine-character #AARRGGBB string loses its first three characters, the '#' and the
            // alpha, so "#80FF0000" becomes "FF0000"; strings of other lengths are returned
            // unchanged.
            if (color.Length == 9)
            {
                color = color.Substring(3);
            }

            return color;
        }
    }
}
