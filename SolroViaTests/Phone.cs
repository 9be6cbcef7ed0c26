using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using Service;

namespace SolroViaTests
{
	/// <summary>The service stand-in on a free port of 127.0.0.1, with its data in a new folder.</summary>
	sealed class HotspotService : IDisposable
	{
		readonly Server server;

		public HotspotService()
		{
			Folder = Path.Combine(Path.GetTempPath(), "solrovia-tests", Guid.NewGuid().ToString("N"));
			var free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			Port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			server = new Server(Port, Path.Combine(Folder, "service.json"));
		}

		public string Folder { get; }
		public int Port { get; }
		public string ServiceUrl => "http://127.0.0.1:" + Port + "/hotspotService/JSONP-EndPoint.asmx/";

		/// <summary>Calls the service directly, to give a test its accounts and networks.</summary>
		public string Post(string method, params string[] fields)
		{
			var form = new List<KeyValuePair<string, string>>();
			for (int i = 0; i < fields.Length; i += 2)
				form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
			using (var client = new HttpClient())
				return client.PostAsync(ServiceUrl + method, new FormUrlEncodedContent(form)).Result.Content.ReadAsStringAsync().Result;
		}

		public void Account(string user, string password)
		{
			Post("Account/Register", "name", user, "email", user + "@example.com", "mobile", "0", "login_username", user, "login_password", password);
		}

		public void Network(string clientId, string ssid, string key, string latitude, string longitude)
		{
			Post("InsertWiFiDetail", "ClientId", clientId, "SSID", ssid, "SSKey", key, "Latitude", latitude, "Longitude", longitude, "LandLine", "");
		}

		public void Dispose()
		{
			server.Dispose();
		}
	}

	static class Phone
	{
		/// <summary>
		/// Starts the app on the phone stand-in, as the start command does, and gives it the touches.
		/// Returns what the phone showed: [0] at the start, [i] after the i-th touch.
		/// </summary>
		public static List<string> RunAt(HotspotService service, string gps, string wifi, params object[] touches)
		{
			return RunIn(null, service, gps, wifi, touches);
		}

		/// <summary>As RunAt, on a phone set to a language (LANG), e.g. German, which writes 51,5 for 51.5.</summary>
		public static List<string> RunIn(string language, HotspotService service, string gps, string wifi, params object[] touches)
		{
			var bin = AppDomain.CurrentDomain.BaseDirectory;
			var start = new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "Phone.exe") + "\"")
			{
				UseShellExecute = false,
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				StandardOutputEncoding = Encoding.UTF8
			};
			start.EnvironmentVariables["ANDROID_DATA"] = Path.Combine(service.Folder, "phone");
			start.EnvironmentVariables.Remove("ANDROID_GPS");
			start.EnvironmentVariables.Remove("ANDROID_WIFI");
			if (gps != null)
				start.EnvironmentVariables["ANDROID_GPS"] = gps;
			if (wifi != null)
				start.EnvironmentVariables["ANDROID_WIFI"] = wifi;
			if (language != null)
				start.EnvironmentVariables["LANG"] = start.EnvironmentVariables["LC_ALL"] = language;
			start.EnvironmentVariables["SOLROVIA_SERVICE_URL"] = service.ServiceUrl;
			start.EnvironmentVariables["SOLROVIA_PLACES_URL"] = "http://127.0.0.1:" + service.Port + "/maps/api/place";
			using (var phone = Process.Start(start))
			{
				foreach (var touch in touches.SelectMany(t => t as string[] ?? new[] { (string)t }).Concat(new[] { "quit" }))
					phone.StandardInput.WriteLine(touch);
				phone.StandardInput.Close();
				var shown = phone.StandardOutput.ReadToEndAsync();
				if (!phone.WaitForExit(120000))
					phone.Kill();
				var screens = new List<string> { "" };
				foreach (var line in shown.Result.Split('\n').Select(l => l.TrimEnd('\r')))
				{
					if (line.StartsWith("> "))
						screens.Add("");
					else
						screens[screens.Count - 1] += line + "\n";
				}
				if (shown.Result.Contains("crash:"))
					throw new Exception("The app stopped:\n" + shown.Result);
				return screens;
			}
		}

		public static List<string> Run(HotspotService service, params object[] touches)
		{
			return RunAt(service, null, null, touches);
		}

		/// <summary>The phone's position at Covent Garden, where the tests' networks stand.</summary>
		public const string Here = "51.5117,-0.1240";

		/// <summary>The first 10 characters of a key's ciphertext, as the lists show it.</summary>
		public const string KeyPrefix = "[A-Za-z0-9+/]{10}";

		public const string German = "de_DE.UTF-8";

		public static readonly string[] LogIn = { "type User Name = ann", "type Password = pw", "tap LOGIN" };
	}
}
