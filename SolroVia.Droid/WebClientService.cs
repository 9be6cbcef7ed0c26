using System;
using System.Linq;
using System.Threading.Tasks;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

[assembly: Xamarin.Forms.Dependency(typeof(SolroVia.Droid.WebClientService))]

namespace SolroVia.Droid
{
	/// <summary>
	/// WebclientService implementation for android
	/// </summary>
	public class WebClientService : IWebClientService
	{
		public WebClientService() {}

		/// <summary>
		/// Return LocationPredictionClass most likely location in latitude and longitude format by sending api request to location prediction service
		/// with wifi mac address in json format .
		/// </summary>
		/// <returns>LocationPredictionClass</returns>
		/// <param name="fullUrl">Location prediction URL</param>
		public async Task<LocationPredictionClass> GetPredictionLocation(string fullUrl) {
			LocationPredictionClass result = null;

			string strJson = await CallService(fullUrl);

			if (strJson != "Exception") {
				result = JsonConvert.DeserializeObject<LocationPredictionClass>(strJson);
			}
			return result;
		}

		/// <summary>
		/// Call web service and return ressult to the caller.
		/// </summary>
		/// <returns>json string contain result from web service</returns>
		/// <param name="strURL">URL</param>
		private async Task<string> CallService(string strURL)
		{
			using (var client = new WebClient())
			{
				try
				{					

					client.Credentials = new NetworkCredential(Ws.UserAccount,Ws.UserPassword);
					client.Headers [HttpRequestHeader.ContentType] = Ws.JsonContentType;

					return await client.DownloadStringTaskAsync(strURL);
				}
				catch (Exception e)
				{
					return "Exception";
				}
			}
		}

		/// <summary>
		/// Return Lat-Lng based on address from Google Place API.
		/// </summary>
		/// <param name="fullUrl">Full URL.</param>
		public async Task<Address> GetLatLngFromAddr(string fullUrl) {
			Address result = null;

			string strJson = await CallService(fullUrl);

			if (strJson != "Exception") {
				result = JsonConvert.DeserializeObject<Address>(strJson);
			}
			return result;
		}
	}
}
