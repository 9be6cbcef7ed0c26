/*
 * Lets the user type a place, pick an autocomplete prediction, list WiFi networks near that place
 * or the device position, and connect to a tapped network. Typing more than three characters
 * fetches predictions, and tapping one stores it and writes its description into the text box.
 * Searching turns the stored prediction's place id into coordinates, or falls back to App.Latitude
 * and App.Longitude, then posts them and shows the networks returned. If none come back, it shows
 * the networks saved for later. Tapping a network decrypts its key and joins it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Acr.UserDialogs;
using System.Collections.ObjectModel;
using System.Globalization;

namespace SolroVia
{
	public partial class LocationPage : ContentPage
	{
		/// <summary>
		/// Set by a prediction tap so that the TextChanged raised by writing its description skips
		/// a new lookup.
		/// </summary>
		bool isItemClicked = false;
		Prediction prediction = null;

		public LocationPage()
		{
			InitializeComponent();
			txtLocation.TextChanged += async (sender, e) =>
			{
				// For example, "Rome" (4 characters) starts a lookup but "Rom" does not.
				if (txtLocation.Text.Length > 3 && isItemClicked == false)
				{
					String strUrl = String.Format(Store.strPlacesAutofillUrl + "?input={0}&key={1}", Uri.EscapeDataString(txtLocation.Text), Store.strGooglePlaceAPIKey);
					LocationPredictionClass objLocationResult = await DependencyService.Get<IWebClientService>().GetPredictionLocation(strUrl);

					// Any other status leaves the previous predictions on screen.
					if (objLocationResult != null && objLocationResult.status == "OK") {
						viewModel.IsPrediction = true;
						viewModel.Predictions = new ObservableCollection<Prediction>(objLocationResult.predictions);
					}
				}
				// Cleared after every change, so only the one change caused by a tap is skipped.
				isItemClicked = false;
			};
		}
			
		async void OnSearchClicked(object sender, EventArgs args)
		{
			try
			{
				string strWifis = await NetworkService.PostData (await MakeLoadWifiLocation (), "LoadAllWIFIsByLatLng", "Load WIFIs By Location");

				var objWifiValue = BasePage.GetWifiValue (strWifis);
				// A null or empty result falls back to Store.LaterSavingWifiList.
				if (objWifiValue == null || objWifiValue.Count == 0) {
					this.FillEncryptKey (Store.LaterSavingWifiList);
					viewModel.WifiDetails = new ObservableCollection<WifiDetail> (Store.LaterSavingWifiList);
				} else {
					this.FillEncryptKey (objWifiValue);
					viewModel.WifiDetails = new ObservableCollection<WifiDetail> (objWifiValue);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Encrypts SSKey for items with no EncryptedKey yet, then sets SSKey to the first 10
		/// characters of the encrypted key and picks the star image from IsSaveForLater.
		/// </summary>
		private void FillEncryptKey(List<WifiDetail> wifiList){
			ISecurityService ecService = DependencyService.Get<ISecurityService>();
			foreach (var obj in wifiList) {
				// Networks kept for later were encrypted on the search page; SSKey holds their prefix.
				obj.EncryptedKey = obj.EncryptedKey ?? ecService.Encrypt (obj.SSKey, Store.SecurityPassword);
				obj.SSKey = obj.EncryptedKey.Substring (0, 10);
				if (obj.IsSaveForLater) {
					obj.RightImage = "active_star.png";
				} else {
					obj.RightImage = "star.png";
				}
			}
		}

		void OnListTapped(object sender, ItemTappedEventArgs args)
		{
			var objWifi = args.Item as WifiDetail;

			// The loading dialog is disposed when the block ends, including on the early return.
			using (var dlg = UserDialogs.Instance.Loading ("Connecting WIFI")) {
				ISecurityService ssService = DependencyService.Get<ISecurityService>();
				// Uses the same Store.SecurityPassword that FillEncryptKey encrypts with.
				string key = ssService.Decrypt (objWifi.EncryptedKey, Store.SecurityPassword);

				IWifiService wifiService = DependencyService.Get<IWifiService>();
				var isConnected = wifiService.ConnectWifi (objWifi.SSID, key);

				if (!isConnected) {
					DisplayAlert ("Alarm!", "This wifi is not available from your position!", "Ok");
					return;
				}
				Navigation.PushAsync (new ConnectionPage ());
			}
		}

		void OnPredictionListTapped(object sender, ItemTappedEventArgs args)
		{
			viewModel.IsPrediction = false;
			// Set before the text is written, so the TextChanged handler sees it and skips the
			// lookup.
			isItemClicked = true;
			prediction = args.Item as Prediction;
			txtLocation.Text = prediction.description;
		}

		async Task<List<KeyValuePair<string,string>>> MakeLoadWifiLocation()
		{
			string latitude, longitude;

			// Without a tapped prediction, the device position is used.
			if (prediction != null) {
				var url = String.Format(Store.strLatLngUrl + "?placeid={0}&key={1}", prediction.place_id, Store.strGooglePlaceAPIKey);

				var address = await DependencyService.Get<IWebClientService> ().GetLatLngFromAddr (url);
				if (address == null || address.result == null) {
					latitude = App.Latitude;
					longitude = App.Longitude;
				} else {
					// InvariantCulture keeps '.' as the decimal separator on any device locale,
					// giving "41.9" rather than "41,9".
					latitude = address.result.geometry.location.lat.ToString (CultureInfo.InvariantCulture);
					longitude = address.result.geometry.location.lng.ToString (CultureInfo.InvariantCulture);
				}
			} else {
				latitude = App.Latitude;
				longitude = App.Longitude;
			}

			// These pairs are the form data posted to LoadAllWIFIsByLatLng.
			var args = new List<KeyValuePair<string, string>> ();
			args.Add (new KeyValuePair<string, string> ("Latitude", latitude));
			args.Add (new KeyValuePair<string, string> ("Longitude", longitude));

			return args;
		}
	}
}
