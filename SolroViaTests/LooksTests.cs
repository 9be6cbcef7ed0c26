/*
 * Checks which drawable each custom control gets from its renderer, read as the bracketed name
 * after the control in the printed screen, on the login, register, account and location pages.
 */
using System.Linq;
using Xunit;

namespace SolroViaTests
{
	public class LooksTests
	{
		[Fact]
		public void TheCustomControlsAreDrawnByTheirRenderersWithTheAppsDrawables()
		{
			using (var service = new HotspotService())
			{
				service.Account("ann", "pw");
				service.Network("1", "Home", "homekey", "51.5117", "-0.1240");
				var shown = Phone.RunAt(service, Phone.Here, null, "tap REGISTER", "back", Phone.LogIn, "tap WIFI SEARCH", "tap SEARCH OTHER LOCATION", "type Please input location = Lond");
				Assert.Contains("entry User Name = \"\" [gray_entry_border]", shown[0]);
				Assert.Contains("entry Password = \"\" [gray_entry_border]", shown[0]);
				// The trailing newline shows that the LOGIN button has no bracketed drawable.
				Assert.Contains("button \"LOGIN\"\n", shown[0]);
				Assert.Contains("button \"REGISTER\" [blue_button_border]", shown[0]);
				Assert.Contains("button \"Forgot your password?\" [link_style]", shown[0]);
				Assert.Contains("frame [roundedbg]\nentry Username = \"\" [no_border]", shown[1]);
				Assert.Contains("entry Mobile = \"\" [no_border]", shown[1]);
				// Touch 4 typed "pw", which is shown as one bullet per character.
				Assert.Contains("entry Password = \"••\" [gray_entry_border]", shown[4]);
				// Touch 5 is LOGIN, so shown[5] is the account page with the seeded network's row.
				Assert.Contains("row 1: button check.png [no_border]", shown[5]);
				Assert.Contains("button \"Log Out\" [no_border]", shown[5]);
				Assert.Contains("entry Please input location = \"Lond\" [gray_left_radius]", shown[8]);
				Assert.Contains("button search_half.png [blue_right_raidus]", shown[8]);
				Assert.Contains("list [gray_list_border]", shown[8]);
				Assert.DoesNotContain(shown, s => s.Contains("(missing)"));
			}
		}
	}
}
