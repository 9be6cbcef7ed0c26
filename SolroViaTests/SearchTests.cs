/*
 * Tests the Wi-Fi search from the phone's position and from a place picked on the location page,
 * against networks seeded on the service and scan results set through ANDROID_WIFI. A join shows
 * as a "wifi: joined" line carrying the decrypted key.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace SolroViaTests
{
	public class SearchTests
	{
		static readonly string[] ToOtherLocation = { "tap WIFI SEARCH", "tap SEARCH OTHER LOCATION" };

		[Fact]
		public void WifiSearchListsEveryNetworkWithin50MetresAndJoinsOneWithItsKey()
		{
			using (var service = new HotspotService())
			{
				service.Account("ann", "pw");
				service.Account("bob", "pw");
				service.Network("1", "Home", "homekey", "51.5117", "-0.1240");
				// Near is 0.0003° of latitude north of Here, about 33 m, and Far is 0.0006° north,
				// about 67 m, so only Near is within 50 m.
				service.Network("2", "Near", "nearkey", "51.5120", "-0.1240");
				service.Network("2", "Far", "farkey", "51.5123", "-0.1240");
				// Near belongs to bob, client 2, yet ann's search lists it; this run also uses
				// German number formatting.
				var shown = Phone.RunIn(Phone.German, service, Phone.Here, "Near|[WPA2-PSK-CCMP][ESS]", Phone.LogIn, "tap WIFI SEARCH", "row 2 star.png", "row 2 active_star.png", "row 2");
				Assert.Matches("row 1: button star.png \\[no_border\\] \\| \"Home\" \\| \"" + Phone.KeyPrefix + "\" \\| image connect.png\n", shown[4]);
				Assert.Matches("row 2: button star.png \\[no_border\\] \\| \"Near\" \\| \"" + Phone.KeyPrefix + "\" \\| image connect.png\n", shown[4]);
				Assert.DoesNotContain("Far", shown[4]);
				Assert.Contains("row 2: button active_star.png", shown[5]);
				Assert.Contains("row 2: button star.png", shown[6]);
				// The quotes around the SSID come from the app, since WifiManager prints the SSID
				// exactly as it is given.
				Assert.Contains("wifi: joined \"Near\" with key \"nearkey\"", shown[7]);
				Assert.Contains("== ConnectionPage ==", shown[7]);
			}
		}

		[Fact]
		public void WifiSearchNeedsANetworkOnTheAccountAndOneInRange()
		{
			using (var service = new HotspotService())
			{
				service.Account("ann", "pw");
				var alone = Phone.RunAt(service, Phone.Here, null, Phone.LogIn, "tap WIFI SEARCH");
				Assert.Contains("alert: Please enter your SSID and the Key before you can search our database. [Ok]", alone[4]);
				Assert.Contains("== AccountPage ==", alone[4]);

				service.Network("1", "Home", "homekey", "51.5117", "-0.1240");
				// A fresh start opens the account page. The scan finds only Cafe, so tapping Home,
				// which is listed by its position, is refused.
				var away = Phone.RunAt(service, Phone.Here, "Cafe|[ESS]", "tap WIFI SEARCH", "row 1");
				Assert.Contains("alert: Alarm! - This wifi is not available from your position! [Ok]", away[2]);
				Assert.DoesNotContain("wifi: joined", away[2]);
				Assert.Contains("== AvailableWifiPage ==", away[2]);
			}
		}

		[Fact]
		public void AnotherLocationListsTheNetworksNearThePlacePicked()
		{
			using (var service = new HotspotService())
			{
				service.Account("ann", "pw");
				service.Network("1", "Home", "homekey", "51.5117", "-0.1240");
				// Station stands 0.0192° of latitude north of Here, about 2.1 km, near King's
				// Cross.
				service.Network("1", "Station", "stationkey", "51.5309", "-0.1238");
				var shown = Phone.RunIn(Phone.German, service, Phone.Here, "Station|[WPA2-PSK-CCMP][ESS]", Phone.LogIn, ToOtherLocation,
					"type Please input location = King", "row 1", "tap search_half.png", "row 1");
				Assert.Contains("row 1: \"King's Cross, London, UK\"", shown[6]);
				Assert.Contains("entry Please input location = \"King's Cross, London, UK\"", shown[7]);
				Assert.DoesNotContain("row 1", shown[7]);
				Assert.Matches("row 1: \"Station\" \\| \"" + Phone.KeyPrefix + "\" \\| image star.png\n", shown[8]);
				Assert.DoesNotContain("Home", shown[8]);
				Assert.Contains("wifi: joined \"Station\" with key \"stationkey\"", shown[9]);
				Assert.Contains("== ConnectionPage ==", shown[9]);

				service.Dispose();
				shown = Phone.Run(service, ToOtherLocation, "tap search_half.png");
				Assert.Contains("== LocationPage ==", shown[3]);
			}
		}

		[Fact]
		public void AnotherLocationFallsBackToThePhonesPositionAndToTheNetworksKeptForLater()
		{
			using (var service = new HotspotService())
			{
				service.Account("ann", "pw");
				service.Network("1", "Home", "homekey", "51.5117", "-0.1240");
				// Touch 5 stars Home, and touch 7 searches with empty input, listing Home near the
				// phone's position. After Brandenburger Tor in Berlin is picked, where no network
				// stands, touch 12 shows the starred Home.
				var shown = Phone.RunAt(service, Phone.Here, "Home|[WEP][ESS]", Phone.LogIn, "tap WIFI SEARCH", "row 1 star.png", "tap SEARCH OTHER LOCATION",
					"tap search_half.png", "type Please input location = Bra", "type Please input location = Bran", "row 2", "tap search_half.png", "tap search_half.png", "row 1");
				Assert.Matches("row 1: \"Home\" \\| \"" + Phone.KeyPrefix + "\" \\| image star.png\n", shown[7]);
				Assert.DoesNotContain("Brandenburger", shown[8]);
				Assert.Contains("row 2: \"Brandenburger Tor, Berlin, Germany\"", shown[9]);
				Assert.Matches("row 1: \"Home\" \\| \"" + Phone.KeyPrefix + "\" \\| image active_star.png\n", shown[12]);
				// Tapping Home joins exactly once, with its plain key.
				Assert.Single(Regex.Matches(shown[13], "wifi: joined"));
				Assert.Contains("wifi: joined \"Home\" with key \"homekey\"", shown[13]);
			}
		}
	}
}
