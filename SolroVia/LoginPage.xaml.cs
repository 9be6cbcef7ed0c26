/*
 * Runs the login screen. Once both fields are filled, it logs in through NetworkService, posts the
 * same credentials again to read a client id from an HTML reply, and stores that id in
 * Store.ClientId. It then saves the credentials through IStorageService and opens AccountPage.
 * Passing true to the constructor goes straight to AccountPage.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using System.Net.Http;
using System.Threading.Tasks;
using HtmlAgilityPack;

namespace SolroVia
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LoginPage : ContentPage
	{
		public LoginPage(bool isLoggedUser)
		{
			InitializeComponent ();

			// The push is not awaited, so AccountPage is pushed while this page is still being set
			// up.
			if (isLoggedUser == true) {
				Navigation.PushAsync (new AccountPage ());
			}
		}

		void OnRegisterClicked(object sender, EventArgs args)
		{
			Navigation.PushAsync (new RegisterPage ());
		}

		async void OnLoginClicked(object sender, EventArgs args)
		{
            // Both fields must be non-empty before any network call is made.
            if (txtUserName.Text == null || txtUserName.Text == string.Empty)
            {
                await DisplayAlert("Error!", "Enter the user name", "Ok");
                return;
            }

            if (txtPassword.Text == null || txtPassword.Text == string.Empty)
            {
                await DisplayAlert("Error!", "Enter the password", "Ok");
                return;
            }

			try
			{
				bool isAccountLogged = await NetworkService.LoginAccount (txtUserName.Text, txtPassword.Text);

				if (isAccountLogged == true)
				{
					string clientId = await NetworkService.PostData(MakePostData(txtUserName.Text, txtPassword.Text), 
						"LoadAccountByUsernameAndPassword", "Getting Client Id");

                    HtmlDocument htmlSnippet = new HtmlDocument();
                    htmlSnippet.LoadHtml(clientId);

                    // A reply whose whole text is a single line break carries no client id, so it
                    // counts as a failed login even after LoginAccount returned true.
                    if(htmlSnippet.DocumentNode.InnerText == "\r\n")
                    {
                        await DisplayAlert("Error!", "Invalid User Name Or Password!", "Ok");
                        return;
                    }

                    // Surrounding whitespace is trimmed so that only the id text is kept.
                    Store.ClientId = htmlSnippet.DocumentNode.InnerText.Trim();

					DependencyService.Get<IStorageService> ().SaveUserInfo (txtUserName.Text, txtPassword.Text);
					await Navigation.PushAsync (new AccountPage ());
				}
				else
					await DisplayAlert("Error!", "Invalid User Name Or Password!", "Ok");
			}
			catch (Exception)
			{
			}
		}

		List<KeyValuePair<string, string>> MakePostData(string userName, string password)
		{
			// These keys are the form field names sent with the credentials in the post.
			return new List<KeyValuePair<string, string>> {new KeyValuePair<string, string>("login_username", userName),
				new KeyValuePair<string, string>("login_password", password)};
		}
	}
}
