/*
 * Joins a Wi-Fi network by name through Android's WifiManager. ConnectWifi walks the scan results
 * the system already holds, since it starts no scan, and picks the first one whose SSID matches.
 * It asks GetScanResultSecurity to classify that network, fills in a WifiConfiguration for open,
 * WEP or WPA pre-shared-key security, then adds and enables the network and turns Wi-Fi on. It
 * needs MainActivity.ActivityContext to be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Net.Wifi;
using Android.Net;
using Android.Content;
using Android.OS;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;

[assembly: Xamarin.Forms.Dependency(typeof(SolroVia.Droid.WifiService))]

namespace SolroVia.Droid
{
	/// <summary>
	/// Wifi service implementation for android.
	/// </summary>
	public class WifiService : IWifiService
	{
		public WifiService() {}

		/// <summary>
		/// Connect the available from with given Wifi name and key.
		/// Ref: http://stackoverflow.com/questions/18452682/how-to-connect-automatically-to-wpa2-wifi-with-android-available-ssid
		/// </summary>
		/// <returns><c>true</c>, if Wifi was connected, <c>false</c> otherwise.</returns>
		/// <param name="ssid">Wifi name</param>
		/// <param name="key">Wifi password</param>
		public bool ConnectWifi(string ssid, string key)
		{
			// One configuration is filled for the matching network; the loop breaks after the
			// first match, so later scan results with the same SSID are ignored.
			WifiConfiguration wifiConfig = new WifiConfiguration();
			WifiManager wifi = (WifiManager) MainActivity.ActivityContext.GetSystemService (Context.WifiService);
			IList<ScanResult> ssids = wifi.ScanResults;
			bool isConnected = false;
			foreach (ScanResult scanResult in ssids) {
				if (scanResult.Ssid.Equals (ssid)) {
					string security = GetScanResultSecurity (scanResult);
					// Android expects the SSID wrapped in double quotes, so Home is stored as
					// "Home".
					wifiConfig.Ssid = '"' + ssid + '"';
					// Open networks need no key management, so the key argument is not used in
					// this branch.
					if (security.Equals ("OPEN")) {
						wifiConfig.AllowedKeyManagement.Set ((int) KeyManagementType.None);
						int res = wifi.AddNetwork (wifiConfig);
						Console.WriteLine ("Add network returned" + res);
						bool b = wifi.EnableNetwork (res, true);
						Console.WriteLine ("EnableNetwork returned" + b);
						wifi.SetWifiEnabled (true);
						// AddNetwork returns -1 on failure, so true here only means the network
						// was added; the EnableNetwork result is just logged.
						isConnected = res != -1;
						break;
					} else if (security.Equals ("WEP")) {
						// The WEP key is quoted as an ASCII string, placed in slot 0 only, and
						// Wep40 is the only group cipher allowed.
						wifiConfig.WepKeys [0] = '"' + key + '"';
						wifiConfig.WepTxKeyIndex = 0;

						wifiConfig.AllowedKeyManagement.Set ((int) KeyManagementType.None);
						wifiConfig.AllowedGroupCiphers.Set ((int) GroupCipherType.Wep40);

						int res = wifi.AddNetwork (wifiConfig);
						Console.WriteLine ("Add network returned" + res);
						bool b = wifi.EnableNetwork (res, true);                    
						Console.WriteLine ("EnableNetwork returned" + b);
						wifi.SetWifiEnabled (true);
						isConnected = res != -1;
						break;
					}

					// Reached for both PSK and EAP results, which share this WPA/WPA2
					// pre-shared-key setup with the key as passphrase.
					wifiConfig.PreSharedKey = '"' + key + '"';
					wifiConfig.HiddenSSID = true;
					wifiConfig.StatusField = WifiStatus.Enabled;

					wifiConfig.AllowedGroupCiphers.Set ((int) GroupCipherType.Tkip);
					wifiConfig.AllowedGroupCiphers.Set ((int) GroupCipherType.Ccmp);
					wifiConfig.AllowedKeyManagement.Set ((int) KeyManagementType.WpaPsk);
					wifiConfig.AllowedPairwiseCiphers.Set ((int) PairwiseCipherType.Tkip);
					wifiConfig.AllowedPairwiseCiphers.Set ((int) PairwiseCipherType.Ccmp);

					wifiConfig.AllowedProtocols.Set ((int) ProtocolType.Rsn);
					wifiConfig.AllowedProtocols.Set ((int) ProtocolType.Wpa);

					int n = wifi.AddNetwork (wifiConfig);
					wifi.EnableNetwork (n, true);
					// Unlike the open and WEP branches, success here needs both a valid network id
					// and a saved configuration.
					bool changeHappen = wifi.SaveConfiguration ();

					if (n != -1 && changeHappen)
						Console.WriteLine ("Change happen");
					else
						Console.WriteLine ("Change Not Happen");
				
					wifi.SetWifiEnabled (true);

					isConnected = n != -1 && changeHappen;
					break;
				}
			}

			// Stays false when no scan result matches the SSID.
			return isConnected;
		}

		/// <summary>
		/// Return peer security from capacilities presented in scan result.<see cref="Android.Net.Wifi.ScanResult"/>
		/// </summary>
		/// <returns>The scan result security.</returns>
		/// <param name="scanResult">Scan result.</param>
		public string GetScanResultSecurity(ScanResult scanResult)
		{
			// The modes are checked from last to first, so EAP wins over PSK and PSK over WEP. For
			// example, "[WPA2-PSK-CCMP][ESS]" yields "PSK", and a string with none of the three
			// yields "OPEN".
			var cap = scanResult.Capabilities;
			var securityModes = new string[] {"WEP", "PSK", "EAP"};
			for (var i = securityModes.Length - 1; i >= 0; i--)
			{
				if (cap.Contains(securityModes[i]))
				{
					return securityModes[i];
				}
			}

			return "OPEN";
		}
	}
}
