// Stand-in for Mono.Android's Android.Net.Wifi and Java.Util.BitSet: the phone's Wi-Fi, with the
// networks in range taken from ANDROID_WIFI ("SSID|capabilities;..."). Joining a network shows
// its SSID and key on the screen.
using System;
using System.Collections.Generic;
using System.Linq;
using Phone;

namespace Android.Net.Wifi
{
	public enum KeyManagementType
	{
		None = 0,
		WpaPsk = 1
	}

	public enum GroupCipherType
	{
		Wep40 = 0,
		Tkip = 2,
		Ccmp = 3
	}

	public enum PairwiseCipherType
	{
		Tkip = 1,
		Ccmp = 2
	}

	public enum ProtocolType
	{
		Wpa = 0,
		Rsn = 1
	}

	public enum WifiStatus
	{
		Enabled = 2
	}

	public class ScanResult
	{
		internal ScanResult(string ssid, string capabilities)
		{
			Ssid = ssid;
			Capabilities = capabilities;
		}

		public string Ssid { get; }
		public string Capabilities { get; }
	}

	public class WifiConfiguration
	{
		public string Ssid { get; set; }
		public string PreSharedKey { get; set; }
		public string[] WepKeys { get; } = new string[4];
		public int WepTxKeyIndex { get; set; }
		public bool HiddenSSID { get; set; }
		public WifiStatus StatusField { get; set; }
		public Java.Util.BitSet AllowedKeyManagement { get; } = new Java.Util.BitSet();
		public Java.Util.BitSet AllowedGroupCiphers { get; } = new Java.Util.BitSet();
		public Java.Util.BitSet AllowedPairwiseCiphers { get; } = new Java.Util.BitSet();
		public Java.Util.BitSet AllowedProtocols { get; } = new Java.Util.BitSet();
	}

	public class WifiManager
	{
		static readonly List<(string Ssid, string Key)> configured = new List<(string, string)>();

		public IList<ScanResult> ScanResults
		{
			get
			{
				Installed.Require("android.permission.ACCESS_WIFI_STATE");
				var inRange = Environment.GetEnvironmentVariable("ANDROID_WIFI") ?? string.Empty;
				return inRange.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
					.Select(n => n.Split('|'))
					.Select(n => new ScanResult(n[0], n.Length > 1 ? n[1] : string.Empty))
					.ToList();
			}
		}

		/// <summary>Keeps a copy of the configuration, as Android does, and returns its network id.</summary>
		public int AddNetwork(WifiConfiguration config)
		{
			Installed.Require("android.permission.CHANGE_WIFI_STATE");
			// Android can refuse a configuration and return -1, but this stub always stores it,
			// keeping the pre-shared key or else the WEP key at WepTxKeyIndex, and returns its
			// list index as the id.
			configured.Add((config.Ssid, config.PreSharedKey ?? config.WepKeys[config.WepTxKeyIndex]));
			return configured.Count - 1;
		}

		public bool EnableNetwork(int netId, bool attemptConnect)
		{
			Installed.Require("android.permission.CHANGE_WIFI_STATE");
			if (netId < 0 || netId >= configured.Count)
				return false;
			var network = configured[netId];
			Screen.Show("wifi: joined " + network.Ssid + " with key " + (network.Key ?? "(none)"));
			return true;
		}

		/// <summary>
		/// Both of these only check the permission and return true; unlike on Android, nothing is
		/// saved or switched.
		/// </summary>
		public bool SaveConfiguration()
		{
			Installed.Require("android.permission.CHANGE_WIFI_STATE");
			return true;
		}

		public bool SetWifiEnabled(bool enabled)
		{
			Installed.Require("android.permission.CHANGE_WIFI_STATE");
			return true;
		}
	}
}

namespace Java.Util
{
	public class BitSet
	{
		readonly HashSet<int> bits = new HashSet<int>();

		public void Set(int bitIndex)
		{
			bits.Add(bitIndex);
		}
	}
}

namespace Java.Lang
{
	public class SecurityException : Exception
	{
		public SecurityException(string message) : base(message)
		{
		}
	}
}
