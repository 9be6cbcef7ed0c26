/*
 * Lists Wi-Fi networks near the device and lets the user star them or connect to one. The
 * constructor starts LoadDataToTableView, which posts a request through NetworkService, keeps
 * entries close to App.Latitude/App.Longitude, encrypts each key with Store.SecurityPassword and
 * binds the list to viewModel. Star taps add or remove an entry in Store.LaterSavingWifiList, and
 * tapping a row decrypts the key and tries to connect.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Xamarin.Forms;

namespace SolroVia
{
	public partial class AvailableWifiPage : ContentPage
	{
		public AvailableWifiPage()
		{
			InitializeComponent();
            
            // The returned task is not awaited, so construction finishes first and the list fills
            // in once the request completes.
            LoadDataToTableView();
		}

		async Task LoadDataToTableView()
		{
			var jsonData = await NetworkService.PostData(new List<KeyValuePair<string, string>>(),
			                                             "LoadAllWIFIs", "Load Available WIFIs");
			var allList = BasePage.GetWifiValue(jsonData);
		    var availableList = GetAvailableIntheCircle(allList);
            //retrieve encrypted key
            foreach (var wifi in availableList)
		    {
		        // EncryptedKey keeps the full ciphertext so OnListTapped can decrypt it later with
		        // the same password.
		        wifi.EncryptedKey = DependencyService.Get<ISecurityService>().Encrypt(wifi.SSKey, Store.SecurityPassword);
                // Replaces the displayed key with the first 10 characters of the ciphertext;
                // Substring throws if that ciphertext is shorter than 10 characters.
                wifi.SSKey = wifi.EncryptedKey.Substring(0,10);
                if (!wifi.IsSaveForLater)
                {
                    wifi.LeftImage = "star.png";
                }
                else
                {
                    wifi.LeftImage = "active_star.png";
                }
                wifi.RightImage = "connect.png";
            }
                
			viewModel.WifiDetails = new ObservableCollection<WifiDetail>(availableList);
		}

		List<WifiDetail> GetAvailableIntheCircle(List<WifiDetail> allList)
		{
		    List<WifiDetail> nearByWifis = new List<WifiDetail>();
			foreach (var x in allList)
			{
			    // Coordinates are parsed with the invariant culture, so a string like "12.5" reads
			    // the same whatever the device locale.
			    var distance =
			         DependencyService.Get<ILocationService>().DistanceFromLonAndLat(Convert.ToDouble(App.Latitude, CultureInfo.InvariantCulture),
			                                                                        Convert.ToDouble(App.Longitude, CultureInfo.InvariantCulture),
			                                                                        Convert.ToDouble(x.Latitude, CultureInfo.InvariantCulture),
			                                                                        Convert.ToDouble(x.Longitude, CultureInfo.InvariantCulture));
				// The test is strict, so a network at exactly 50 units away is dropped.
				if (distance < 50)
				{
					nearByWifis.Add(x);
				}
			}
			return nearByWifis;
		}

		void OnStarClicked(object sender, EventArgs args)
		{
			var button = (Button)sender;  // sender is cast to button
			var wifiDetail = (WifiDetail)button.CommandParameter;

		    // Flag, star image and saved list change together so they stay consistent with the
		    // images set during loading.
		    if (wifiDetail.IsSaveForLater)
		    {
                wifiDetail.LeftImage = "star.png";
                wifiDetail.IsSaveForLater = false;
                Store.LaterSavingWifiList.Remove(wifiDetail);
		    }
		    else
		    {
                wifiDetail.IsSaveForLater = true;
                wifiDetail.LeftImage = "active_star.png";
                Store.LaterSavingWifiList.Add(wifiDetail);
		    }
		}

		void OnOtherLocationClicked(object sender, EventArgs args)
		{
            Navigation.PushAsync(new LocationPage());
		}

		void OnListTapped(object sender, ItemTappedEventArgs args)
		{
			var wifiDetail = args.Item as WifiDetail;
			using (UserDialogs.Instance.Loading("Connecting WIFI"))
			{
			    // The loading dialog stays up until this block ends, covering both decryption and
			    // the connection attempt.
			    var key = DependencyService.Get<ISecurityService>().Decrypt(wifiDetail.EncryptedKey, Store.SecurityPassword);
			    var connect = DependencyService.Get<IWifiService>().ConnectWifi(wifiDetail.SSID, key);
			    if (!connect)
			    {
			        DisplayAlert("Alarm!","This wifi is not available from your position!","Ok");
			    }
			    else
			    {
			        Navigation.PushAsync(new ConnectionPage());
			    }
			}
		}
	}
}
