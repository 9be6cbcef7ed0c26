using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Preferences;
using Newtonsoft.Json;

[assembly: Xamarin.Forms.Dependency(typeof(SolroVia.Droid.StorageService))]

namespace SolroVia.Droid
{
	/// <summary>
	/// Store service implementation for android
	/// </summary>
	public class StorageService :IStorageService
	{
		private ISharedPreferences prefs;
	
		public StorageService(){ }

		/// <summary>
		/// Store userKey and password in local storage by using Android's Shared Preferences
		/// </summary>
		/// <param name="userKey">User key.</param>
		/// <param name="password">Password.</param>
		public void SaveUserInfo(string userKey, string password) {
			
			prefs = PreferenceManager.GetDefaultSharedPreferences(MainActivity.ActivityContext);
			ISharedPreferencesEditor spe = prefs.Edit();
			spe.PutString(Store.UserKey, userKey);
			spe.PutString(Store.PasswordKey, password);
			spe.PutString(Store.ClientIdKey, Store.ClientId);
			spe.Apply();

		}

		/// <summary>
		/// Return stored user info.
		/// </summary>
		/// <param name="key">string will be one of these keys "umskey_setting","setting_password","clientid_setting"<see cref="SolroVia.Store"/></param>
		public string GetUserInfo(string key) 
		{
			prefs = PreferenceManager.GetDefaultSharedPreferences(MainActivity.ActivityContext);
			return prefs.GetString(key,string.Empty);
		}

		/// <summary>
		/// Store wifi details in the local storage
		/// </summary>
		/// <param name="wifiDetails">Wifi details.</param>
		public void SaveWifiDetails(List<WifiDetail> wifiDetails) 
		{			
			var strWifiDetails = JsonConvert.SerializeObject (wifiDetails);
			//let's store the wifi details into local storage.
			prefs = PreferenceManager.GetDefaultSharedPreferences(MainActivity.ActivityContext);
			ISharedPreferencesEditor spe = prefs.Edit();
			spe.PutString(Store.WifiDetails,strWifiDetails);
			spe.Apply();
		}

		/// <summary>
		/// Return stored Wifi details.
		/// </summary>
		/// <returns>The wifi details.</returns>
		public List<WifiDetail> GetWifiDetails()
		{
			prefs = PreferenceManager.GetDefaultSharedPreferences(MainActivity.ActivityContext);
			var strWifiDetails = prefs.GetString (Store.WifiDetails,string.Empty);

			return JsonConvert.DeserializeObject<List<WifiDetail>> (strWifiDetails);
		}

	}
}
