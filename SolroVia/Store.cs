/*
 * Static settings shared app-wide: service and Google Places endpoint URLs, a Places key value, a
 * shared list of WifiDetail items and named key strings.
 */
using System.Collections.Generic;

namespace SolroVia
{
    public class Store
    {
        public Store()
        {
        }
        public static string ClientId { get; set; }

		public static string strGooglePlaceAPIKey = "YOUR_GOOGLE_PLACES_API_KEY";
		/// <summary>
		/// The environment variable is used when set; otherwise the built-in default applies.
		/// </summary>
		public static string strPlacesUrl = System.Environment.GetEnvironmentVariable("SOLROVIA_PLACES_URL") ?? "https://maps.googleapis.com/maps/api/place";
		/// <summary>
		/// Built once at type initialization from strPlacesUrl, which is declared above it, so
		/// later changes to strPlacesUrl do not update these two URLs.
		/// </summary>
		public static string strPlacesAutofillUrl = strPlacesUrl + "/autocomplete/json";
		public static string strLatLngUrl = strPlacesUrl + "/details/json";
		public static string strServiceUrl = System.Environment.GetEnvironmentVariable("SOLROVIA_SERVICE_URL") ?? "https://www.hotspot-service.example/hotspotService/JSONP-EndPoint.asmx/";

		/// <summary>
		/// One list instance shared for the app's lifetime by every caller.
		/// </summary>
		public static List<WifiDetail> LaterSavingWifiList = new List<WifiDetail>();

		public static readonly string UserKey = "UserName";
        public static readonly string PasswordKey = "Password";
        public static readonly string ClientIdKey = "ClientId";
        public static readonly string WifiDetails = "WifiDetails";
        public static readonly string SecurityPassword = "password";
    }
}
