/*
 * Account tests run the app through Phone.Run, where shown[i] is the screen after touch i, against
 * a HotspotService that is either seeded directly or disposed to cut the app off. They cover
 * registration, login, logout and the form checks made before any service call.
 */
using Xunit;

namespace SolroViaTests
{
	public class AccountTests
	{
		static readonly string[] Form = { "tap REGISTER", "type Username = ann", "type Password = pw", "type Re-enter password = pw", "type Name = Ann", "type E-mail = ann@example.com", "type Mobile = 0123" };

		[Fact]
		public void RegisteringCreatesTheAccountOnceAndRefusesATakenUserName()
		{
			using (var service = new HotspotService())
			{
				var shown = Phone.Run(service, Form, "tap SIGN UP", "tap OK");
				Assert.Contains("We have sent you an account confirmation e-mail", shown[8]);
				Assert.DoesNotContain("entry Username", shown[8]);
				Assert.Contains("button \"OK\"", shown[8]);
				Assert.Contains("== LoginPage ==", shown[9]);
				// The service logs the new account in as client 1, so the account was created.
				Assert.Equal("[\"1\"]", service.Post("LoadAccountByUsernameAndPassword", "login_username", "ann", "login_password", "pw"));

				// Reusing the username gives the same alert as an unreachable service, which is
				// checked next.
				shown = Phone.Run(service, Form, "tap SIGN UP");
				Assert.Contains("alert: Error! - Couldn't create the account now, Please try again! [Ok]", shown[8]);

				service.Dispose();
				shown = Phone.Run(service, Form, "tap SIGN UP");
				Assert.Contains("alert: Error! - Couldn't create the account now, Please try again! [Ok]", shown[8]);
			}
		}

		[Fact]
		public void LoggingInNeedsTheRightPasswordAndKeepsTheClientId()
		{
			using (var service = new HotspotService())
			{
				service.Account("ann", "pw");
				var shown = Phone.Run(service, "type User Name = ann", "type Password = wrong", "tap LOGIN", "tap Ok", "type Password = pw", "tap LOGIN");
				Assert.Contains("alert: Error! - Invalid User Name Or Password! [Ok]", shown[3]);
				Assert.Contains("== LoginPage ==", shown[3]);
				Assert.Contains("== AccountPage ==", shown[6]);
				// A fresh start opens the account page, so the client id outlived the app in the
				// phone's data folder.
				Assert.Contains("== AccountPage ==", Phone.Run(service)[0]);
			}
		}

		[Fact]
		public void LoggingOutClearsTheKeptLoginSoTheNextStartShowsLogin()
		{
			using (var service = new HotspotService())
			{
				service.Account("ann", "pw");
				// LogIn flattens to touches 1 to 3, so the first Log Out is touch 4 and the
				// confirming yes is touch 7.
				var shown = Phone.Run(service, Phone.LogIn, "tap Log Out", "no", "tap Log Out", "yes");
				Assert.Contains("confirm: Log Out - Do you want to log out? [Yes/No]", shown[4]);
				Assert.Contains("== AccountPage ==", shown[5]);
				Assert.Contains("== LoginPage ==", shown[7]);
				Assert.Contains("== LoginPage ==", Phone.Run(service)[0]);
			}
		}

		[Fact]
		public void LoginAsksForBothFields()
		{
			using (var service = new HotspotService())
			{
				// The service is stopped before the run, so both alerts must come from the app's
				// own checks; the last LOGIN leaves the login page up.
				service.Dispose();
				var shown = Phone.Run(service, "tap LOGIN", "tap Ok", "type User Name = ann", "tap LOGIN", "tap Ok", "type Password = pw", "tap LOGIN");
				Assert.Contains("alert: Error! - Enter the user name [Ok]", shown[1]);
				Assert.Contains("alert: Error! - Enter the password [Ok]", shown[4]);
				Assert.Contains("== LoginPage ==", shown[7]);
			}
		}

		[Fact]
		public void RegisteringRefusesBlankFieldsABadEmailAndPasswordsThatDiffer()
		{
			using (var service = new HotspotService())
			{
				var shown = Phone.Run(service, "tap REGISTER", "tap SIGN UP", "tap Ok", "back", "tap REGISTER",
					"type Username = ann", "type Password = pw", "type Re-enter password = pw", "type Name = Ann", "type E-mail = ann@example", "type Mobile = 0123",
					"tap SIGN UP", "tap Ok", "type E-mail = ann@example.com", "type Re-enter password = other", "tap SIGN UP");
				// Touch 2 is SIGN UP on the empty form, touch 12 is SIGN UP with the e-mail
				// "ann@example", and touch 16 is SIGN UP with differing passwords.
				Assert.Contains("alert: Error! - Please fill the blank fields! [Ok]", shown[2]);
				Assert.Contains("== LoginPage ==", shown[4]);
				Assert.Contains("alert: Error! - Please input the valid email [Ok]", shown[12]);
				// Dismissing that alert clears the E-mail entry, so touch 14 types it again.
				Assert.Contains("entry E-mail = \"\"", shown[13]);
				Assert.Contains("alert: Error! - Please confirm the password again! [Ok]", shown[16]);
			}
		}
	}
}
