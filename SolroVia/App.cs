/*
 * Sets up the Xamarin.Forms application, choosing the first login page from the key it receives
 * and saving a non-empty key to Store beforehand.
 */
using Xamarin.Forms;

namespace SolroVia
{
    public class App : Application
    {

        public App(string key)
        {
            // Only an exactly empty key takes this branch; null goes to the else branch.
            if (key == string.Empty)
            {
                MainPage = new NavigationPage(new LoginPage(false));
            }
            else
            {
                Store.ClientId = key;
                MainPage = new NavigationPage(new LoginPage(true));
            }
        }

        /// <summary>
        /// Static, so these coordinates are shared application-wide.
        /// </summary>
        public static string Longitude { get; set; }
        public static string Latitude { get; set; }

        protected override void OnStart()
        {
            // Handle when your app starts
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }

    }
}
