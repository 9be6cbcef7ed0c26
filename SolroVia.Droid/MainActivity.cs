/*
 * Starts the Android host for the Forms app and tries to fill App.Latitude and App.Longitude with
 * the device position. OnCreate initializes Forms and the dialog library, and Setup builds a
 * Geolocator. If geolocation is off, a toast is shown and the app loads at once. Otherwise one
 * position is requested and the app loads without waiting for it; the result reaches App's static
 * fields later, on the UI thread. LoadApplication builds App with the client id cached in shared
 * preferences.
 */
using System;
using System.Globalization;
using System.Threading;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Xamarin.Geolocation;
using Android.Content;
using Android.Preferences;

namespace SolroVia.Droid
{
	[Activity (Label = "SolroVia", MainLauncher = true, Icon = "@drawable/wifiicon", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, Theme = "@style/WifiTheme", WindowSoftInputMode = Android.Views.SoftInput.AdjustPan)]
	public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsApplicationActivity
	{
		private Geolocator geolocator;
		private CancellationTokenSource cancelSource;
		public static Android.Content.Context ActivityContext { get; set; }

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			// Must be set before LoadApplication, which uses this static to open the shared
			// preferences.
			MainActivity.ActivityContext = this;
			global::Xamarin.Forms.Forms.Init (this, bundle);
			Acr.UserDialogs.UserDialogs.Init(this); 
			Setup ();
			if (!geolocator.IsListening)
			{
				if(!geolocator.IsGeolocationAvailable || !geolocator.IsGeolocationEnabled)
				{
					Toast.MakeText(this, "Geolocation is unavailable", ToastLength.Long).Show();
					LoadApplication();
					return;
				}
				geolocator.StartListening (300, 0);
			} 
			else
			{
				geolocator.StopListening();
			}
			if(!geolocator.IsGeolocationAvailable || !geolocator.IsGeolocationEnabled)
			{
				Toast.MakeText(this, "Geolocation is unavailable", ToastLength.Long).Show();
				LoadApplication ();
				return;
			}
			this.cancelSource = new CancellationTokenSource();
			this.geolocator.GetPositionAsync(10000, cancelSource.Token).ContinueWith(t =>
				{
					this.RunOnUiThread(() =>
					{
						if (t.IsFaulted)
							global::System.Console.WriteLine("Error");
						else if (t.IsCanceled)
							global::System.Console.WriteLine("Canceled");
						else
						{
							global::System.Console.WriteLine ("La: " + t.Result.Latitude.ToString ("N4"));
							global::System.Console.WriteLine ("Lo: " + t.Result.Longitude.ToString ("N4"));
							// Invariant culture keeps a dot as the decimal separator on any device
							// locale; for example 48.137154 becomes "48.1372".
							App.Latitude = t.Result.Latitude.ToString ("N4", CultureInfo.InvariantCulture);
							App.Longitude = t.Result.Longitude.ToString ("N4", CultureInfo.InvariantCulture);
						}
					});
				});
			LoadApplication ();
		}


		void LoadApplication ()
		{
			var prefs = PreferenceManager.GetDefaultSharedPreferences (ActivityContext);
			// Falls back to an empty string when nothing is stored under Store.ClientIdKey.
			string cachedClientId = prefs.GetString (Store.ClientIdKey, string.Empty);
			LoadApplication (new App(cachedClientId));
		}


		void Setup()
		{
			// Returns early if a Geolocator already exists, so the handlers are subscribed only
			// once per activity instance.
			if (this.geolocator != null)
				return;
			
			this.geolocator = new Geolocator(this) { DesiredAccuracy = 50 };
			this.geolocator.PositionError += this.OnListeningError;
			this.geolocator.PositionChanged += this.OnPositionChanged;
		}

		void OnListeningError(object sender, PositionErrorEventArgs e)
		{
			this.RunOnUiThread (() =>
				{
				});
		}

		void OnPositionChanged(object sender, PositionEventArgs e)
		{
			this.RunOnUiThread (() =>
				{
				});
		}
	}
}
