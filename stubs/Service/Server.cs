// Stand-in for the two web services SolroVia talks to, which can't be had here: the hotspot service
// (POST /hotspotService/JSONP-EndPoint.asmx/<Method> with form fields; the reply is a JSON array of
// one string) and Google's Places web service (GET .../autocomplete/json and .../details/json).
// One HTTP server on 127.0.0.1. Accounts and networks persist in a data file; the places come from
// places.json beside the server.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;

namespace Service
{
	public sealed class Server : IDisposable
	{
		const string HotspotPath = "/hotspotService/JSONP-EndPoint.asmx/";

		class Account
		{
			public int Id;
			public string Name, Email, Mobile, UserName, Password;
		}

		class Network
		{
			public int Id, ClientId;
			public string SSID, SSKey, Latitude, Longitude, LandLine;
		}

		class Data
		{
			public int LastId;
			public List<Account> Accounts = new List<Account>();
			public List<Network> Networks = new List<Network>();
		}

		class Place
		{
			public string description { get; set; }
			public string place_id { get; set; }
			public double lat { get; set; }
			public double lng { get; set; }
		}

		readonly HttpListener listener = new HttpListener();
		readonly string dataFile;
		readonly Data data;
		readonly List<Place> places;

		public Server(int port, string dataFile)
		{
			this.dataFile = dataFile;
			data = File.Exists(dataFile) ? JsonConvert.DeserializeObject<Data>(File.ReadAllText(dataFile)) : new Data();
			places = JsonConvert.DeserializeObject<List<Place>>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "places.json")));
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		/// <summary>Service.exe PORT DATA-FILE: serves until the process is stopped.</summary>
		public static void Main(string[] args)
		{
			using (new Server(int.Parse(args[0]), args[1]))
			{
				Console.WriteLine("SolroVia service stand-in on http://127.0.0.1:" + args[0] + "/");
				Thread.Sleep(Timeout.Infinite);
			}
		}

		public void Dispose()
		{
			listener.Close();
		}

		void Serve()
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch (Exception)
				{
					return;
				}
				using (var response = context.Response)
				{
					var request = context.Request;
					var path = request.Url.AbsolutePath;
					string reply;
					lock (data)
					{
						if (path.StartsWith(HotspotPath) && request.HttpMethod == "POST")
						{
							var form = HttpUtility.ParseQueryString(new StreamReader(request.InputStream).ReadToEnd());
							var answer = Hotspot(path.Substring(HotspotPath.Length), form);
							reply = answer == null ? null : JsonConvert.SerializeObject(new[] { answer });
						}
						else if (path.EndsWith("/autocomplete/json"))
							reply = Autocomplete(request.QueryString["input"] ?? string.Empty);
						else if (path.EndsWith("/details/json"))
							reply = Details(request.QueryString["placeid"]);
						else
							reply = null;
					}
					response.StatusCode = reply == null ? 404 : 200;
					response.ContentType = "application/json; charset=utf-8";
					var body = Encoding.UTF8.GetBytes(reply ?? "{}");
					response.OutputStream.Write(body, 0, body.Length);
				}
			}
		}

		string Hotspot(string method, NameValueCollection form)
		{
			switch (method)
			{
				case "Account/Register":
					if (data.Accounts.Any(a => a.UserName == form["login_username"]))
						return "0";
					data.Accounts.Add(new Account { Id = ++data.LastId, Name = form["name"], Email = form["email"], Mobile = form["mobile"], UserName = form["login_username"], Password = form["login_password"] });
					Save();
					return "1";
				case "Account/Login":
					return "<form><input type=\"hidden\" id=\"hidLoginValid\" value=\"" + (FindAccount(form) == null ? "0" : "1") + "\" /></form>";
				case "LoadAccountByUsernameAndPassword":
					return FindAccount(form)?.Id.ToString(CultureInfo.InvariantCulture) ?? "\r\n";
				case "LoadWIFIsByClientId":
					return Markup(data.Networks.Where(n => n.ClientId.ToString(CultureInfo.InvariantCulture) == form["ClientId"]));
				case "LoadAllWIFIs":
					return Markup(data.Networks);
				case "LoadAllWIFIsByLatLng":
					if (!TryParse(form["Latitude"], out var latitude) || !TryParse(form["Longitude"], out var longitude))
						return Markup(Enumerable.Empty<Network>());
					return Markup(data.Networks.Where(n => TryParse(n.Latitude, out var lat) && TryParse(n.Longitude, out var lng) && Metres(latitude, longitude, lat, lng) < 50));
				case "InsertWiFiDetail":
					if (!int.TryParse(form["ClientId"], out var clientId))
						return "0";
					data.Networks.Add(new Network { Id = ++data.LastId, ClientId = clientId });
					Fill(data.Networks.Last(), form);
					Save();
					return string.Empty;
				case "UpdateWiFiDetail":
					var network = FindNetwork(form);
					if (network == null)
						return "0";
					Fill(network, form);
					Save();
					return string.Empty;
				case "DeleteWIFI":
					if (!data.Networks.Remove(FindNetwork(form)))
						return "0";
					Save();
					return string.Empty;
				default:
					return null;
			}
		}

		Account FindAccount(NameValueCollection form)
		{
			return data.Accounts.FirstOrDefault(a => a.UserName == form["login_username"] && a.Password == form["login_password"]);
		}

		Network FindNetwork(NameValueCollection form)
		{
			return data.Networks.FirstOrDefault(n => n.Id.ToString(CultureInfo.InvariantCulture) == form["WiFiDetailId"] && n.ClientId.ToString(CultureInfo.InvariantCulture) == form["ClientId"]);
		}

		static void Fill(Network network, NameValueCollection form)
		{
			network.SSID = form["SSID"];
			network.SSKey = form["SSKey"];
			network.Latitude = form["Latitude"];
			network.Longitude = form["Longitude"];
			network.LandLine = form["LandLine"];
		}

		/// <summary>One element a network, its fields named as the app reads them.</summary>
		static string Markup(IEnumerable<Network> networks)
		{
			return "<NewDataSet>" + string.Concat(networks.Select(n => "<Table><Id>" + n.Id + "</Id><SSID>" + SecurityElement.Escape(n.SSID) + "</SSID><SSKey>" + SecurityElement.Escape(n.SSKey)
				+ "</SSKey><Latitude>" + SecurityElement.Escape(n.Latitude) + "</Latitude><Longitude>" + SecurityElement.Escape(n.Longitude) + "</Longitude></Table>")) + "</NewDataSet>";
		}

		static bool TryParse(string text, out double value)
		{
			return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
		}

		/// <summary>Great-circle distance in metres (haversine).</summary>
		public static double Metres(double lat1, double lng1, double lat2, double lng2)
		{
			double Radians(double degrees) => degrees * Math.PI / 180;
			var a = Math.Pow(Math.Sin(Radians(lat2 - lat1) / 2), 2) + Math.Cos(Radians(lat1)) * Math.Cos(Radians(lat2)) * Math.Pow(Math.Sin(Radians(lng2 - lng1) / 2), 2);
			return 2 * 6371000 * Math.Asin(Math.Sqrt(a));
		}

		string Autocomplete(string input)
		{
			// Unlike Google's service, which requires an API key, this takes only input and keeps
			// each place whose description contains it, ignoring case, giving each prediction only
			// description and place_id.
			var found = places.Where(p => p.description.IndexOf(input, StringComparison.OrdinalIgnoreCase) >= 0).Select(p => new { p.description, p.place_id }).ToList();
			return JsonConvert.SerializeObject(new { predictions = found, status = found.Count == 0 ? "ZERO_RESULTS" : "OK" });
		}

		string Details(string placeId)
		{
			var place = places.FirstOrDefault(p => p.place_id == placeId);
			// Google answers an unknown or missing place id with HTTP 200 and a status field such
			// as NOT_FOUND or INVALID_REQUEST; here it becomes null, which Serve sends as 404 with
			// "{}". A found place carries only geometry.location.
			return place == null ? null : JsonConvert.SerializeObject(new { result = new { geometry = new { location = new { place.lat, place.lng } } }, status = "OK" });
		}

		void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(dataFile)));
			File.WriteAllText(dataFile, JsonConvert.SerializeObject(data, Formatting.Indented));
		}
	}
}
