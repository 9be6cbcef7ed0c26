/*
 * Tests what the app shows first on start: the login page with a toast when there is neither a
 * position nor a kept login, and the account page at once after a previous run has logged in.
 */
using System.Linq;
using Xunit;

namespace SolroViaTests
{
	public class StartTests
	{
		[Fact]
		public void WithoutPositionOrKeptLoginTheLoginScreenShowsWithAToast()
		{
			using (var service = new HotspotService())
			{
				var start = Phone.Run(service)[0];
				Assert.Contains("toast: Geolocation is unavailable", start);
				Assert.Contains("== LoginPage ==", start);
				Assert.Contains("entry User Name = \"\"", start);
				Assert.Contains("entry Password = \"\"", start);
				Assert.Contains("button \"LOGIN\"", start);
				Assert.Contains("button \"REGISTER\"", start);
				Assert.Contains("button \"Forgot your password?\"", start);
			}
		}

		[Fact]
		public void AKeptClientIdOpensTheAccountScreenAtOnce()
		{
			using (var service = new HotspotService())
			{
				service.Account("ann", "pw");
				Phone.Run(service, Phone.LogIn);
				// This run has a position, so no geolocation toast appears.
				var start = Phone.RunAt(service, Phone.Here, null)[0];
				Assert.DoesNotContain("toast:", start);
				Assert.Contains("== AccountPage ==", start);
				Assert.Contains("\"My Account\"", start);
			}
		}
	}
}
