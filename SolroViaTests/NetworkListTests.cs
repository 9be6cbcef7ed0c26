/*
 * Tests the account page's network list: which rows show, how add, edit and delete reach the
 * service, and what the list does when the service is unreachable. Rows are matched through Row
 * and Listed, with the key column matched as the ten-character ciphertext prefix the list shows in
 * place of the stored key.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace SolroViaTests
{
	public class NetworkListTests
	{

		/// <summary>
		/// For example, Row(1, "check.png", "Cafe", "k", "pencil.png") gives: row 1: button
		/// check.png [no_border] | "Cafe" | "k" | button pencil.png [no_border].
		/// </summary>
		static string Row(int number, string left, string ssid, string key, string right)
		{
			return "row " + number + ": button " + left + " [no_border] | \"" + ssid + "\" | \"" + key + "\" | button " + right + " [no_border]";
		}

		static void Listed(string screen, int number, string ssid)
		{
			// Escaping first and then replacing the literal KEY with the pattern works because
			// Regex.Escape leaves KEY unchanged. Listed therefore matches a row in normal mode,
			// with check.png on the left and pencil.png on the right.
			Assert.Matches(new Regex(Regex.Escape(Row(number, "check.png", ssid, "KEY", "pencil.png")).Replace("KEY", Phone.KeyPrefix)), screen);
		}

		[Fact]
		public void TheAccountScreenListsTheClientsNetworksAndFallsBackToTheSavedCopy()
		{
			using (var service = new HotspotService())
			{
				service.Account("ann", "pw");
				service.Account("bob", "pw");
				service.Network("1", "Cafe", "cafekey", "51.5117", "-0.1240");
				service.Network("1", "Library", "librarykey", "51.5117", "-0.1240");
				service.Network("2", "Other", "otherkey", "51.5117", "-0.1240");
				var account = Phone.Run(service, Phone.LogIn)[3];
				Listed(account, 1, "Cafe");
				Listed(account, 2, "Library");
				// Bob's network, under client 2, must not show for ann, who is client 1.
				Assert.DoesNotContain("Other", account);

				service.Post("DeleteWIFI", "WiFiDetailId", "3", "ClientId", "1");
				service.Post("DeleteWIFI", "WiFiDetailId", "4", "ClientId", "1");
				// Whether the service answers after the two deletes or, further down, does not
				// answer at all, a fresh start still lists both networks from the app's saved
				// copy.
				var empty = Phone.Run(service)[0];
				Listed(empty, 1, "Cafe");
				Listed(empty, 2, "Library");

				service.Dispose();
				var unanswered = Phone.Run(service)[0];
				Listed(unanswered, 1, "Cafe");
				Listed(unanswered, 2, "Library");
			}
		}

		[Fact]
		public void AddingANetworkNeedsBothFieldsAndStoresItWithThePhonesPosition()
		{
			using (var service = new HotspotService())
			{
				service.Account("ann", "pw");
				var shown = Phone.RunIn(Phone.German, service, Phone.Here, null, Phone.LogIn, "type SSID = Cafe", "tap ADD WIFI", "tap Ok", "type Key = cafekey", "tap ADD WIFI");
				Assert.Contains("alert: Please fill the empty field. [Ok]", shown[5]);
				Assert.DoesNotContain("row 1", shown[6]);
				Listed(shown[8], 1, "Cafe");
				// The phone runs in German, where 51.5117 prints as 51,5117, yet the position
				// reaches the service with dots.
				Assert.Contains("<SSID>Cafe</SSID><SSKey>cafekey</SSKey><Latitude>51.5117</Latitude><Longitude>-0.1240</Longitude>", service.Post("LoadWIFIsByClientId", "ClientId", "1"));
			}
		}

		[Fact]
		public void EditingARowSendsTheNewSsidAndKeyOnceConfirmed()
		{
			using (var service = new HotspotService())
			{
				service.Account("ann", "pw");
				service.Network("1", "Cafe", "cafekey", "51.5117", "-0.1240");
				service.Network("1", "Library", "librarykey", "51.5117", "-0.1240");
				var shown = Phone.RunAt(service, Phone.Here, null, Phone.LogIn, "row 1 pencil.png", "type SSID = Cafe 2", "type Key = newkey", "row 1 save.png", "yes",
					"row 2 pencil.png", "type SSID = Library 2", "row 2 save.png", "yes");
				Assert.Matches("row 1: button trash.png \\[no_border\\] \\| \"Cafe\" \\| \"" + Phone.KeyPrefix + "\" \\| button save.png", shown[4]);
				// In edit mode the Key entry holds the ten-character prefix rather than the key;
				// row 2's edit leaves that entry alone, and the service still stores librarykey.
				Assert.Matches("entry Key = \"" + Phone.KeyPrefix + "\"", shown[4]);
				Assert.Contains("confirm: Update - Do you want to update the ssid and key? [Yes/No]", shown[7]);
				// After the update, row 1 shows the new key in full rather than a ciphertext
				// prefix.
				Assert.Contains(Row(1, "check.png", "Cafe 2", "newkey", "pencil.png"), shown[8]);
				Assert.Contains("<SSID>Cafe 2</SSID><SSKey>newkey</SSKey>", service.Post("LoadWIFIsByClientId", "ClientId", "1"));
				Assert.Contains("<SSID>Library 2</SSID><SSKey>librarykey</SSKey>", service.Post("LoadWIFIsByClientId", "ClientId", "1"));

				service.Dispose();
				// With the service stopped, the confirmed edit is not applied, and row 1 lists
				// Cafe again in normal mode.
				shown = Phone.Run(service, "row 1 pencil.png", "type SSID = Offline", "row 1 save.png", "yes");
				Listed(shown[4], 1, "Cafe");
			}
		}

		[Fact]
		public void DeletingWorksOnlyInEditModeAndReloadsTheList()
		{
			using (var service = new HotspotService())
			{
				service.Account("ann", "pw");
				service.Network("1", "Cafe", "cafekey", "51.5117", "-0.1240");
				service.Network("1", "Library", "librarykey", "51.5117", "-0.1240");
				var shown = Phone.Run(service, Phone.LogIn, "row 1 check.png", "row 1 pencil.png", "row 1 trash.png", "yes");
				// Touch 4 taps check.png outside edit mode, which must not ask to delete.
				Assert.DoesNotContain("confirm:", shown[4]);
				Assert.Contains("confirm: Delete - Do you want to delete ssid and key? [Yes/No]", shown[6]);
				Listed(shown[7], 1, "Library");
				Assert.DoesNotContain("row 2", shown[7]);
				Assert.DoesNotContain("Cafe", service.Post("LoadWIFIsByClientId", "ClientId", "1"));

				service.Dispose();
				shown = Phone.Run(service, "row 1 pencil.png", "row 1 trash.png", "yes");
				Assert.Matches("row 1: button trash.png \\[no_border\\] \\| \"Library\"", shown[3]);
			}
		}
	}
}
