/*
 * Reads the registration fields, checks that they are filled, that the email matches a pattern and
 * that both passwords agree, then submits them through NetworkService.RegisterAccount. After a
 * successful registration the button is relabelled "OK", and its next tap pops the page instead of
 * registering again.
 */
using Acr.UserDialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Text.RegularExpressions;

namespace SolroVia
{
	public partial class RegisterPage : ContentPage
	{
		public RegisterPage()
		{
			InitializeComponent();
		}

		async void OnSignUpClicked(object sender, System.EventArgs args)
		{
			// The "OK" label is only set after success, so this branch turns the button into a
			// close control.
			if (btnSignUp.Text == "OK") {
				await Navigation.PopAsync();
				return;
			}

			#region check fields are not empty
			if (txtName.Text == null || txtEmail.Text == null || txtMobile.Text == null ||
				txtUserName.Text == null || txtPassword.Text == null || txtName.Text == string.Empty || txtEmail.Text == string.Empty ||
				txtMobile.Text == string.Empty || txtUserName.Text == string.Empty || txtPassword.Text == string.Empty) {
				UserDialogs.Instance.Alert("Please fill the blank fields!", "Error!");
				return;
			}
			#endregion

			#region check email is valid
			Regex regex = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,3})+)$");
			Match match = regex.Match(txtEmail.Text);
			if (!match.Success) {
				UserDialogs.Instance.Alert("Please input the valid email", "Error!");
				txtEmail.Text = string.Empty;
				return;
			}
			#endregion

			#region check if same password is entered twice
			if (txtPassword.Text != txtReEnterPassword.Text) {
				UserDialogs.Instance.Alert("Please confirm the password again!", "Error!");
				return;
			}
			#endregion

			// Makes up to four attempts, and only an exception causes a retry. A false result
			// shows an alert and stops, while the alert after exceptions appears only after the
			// fourth one.
			for (int i = 0; i < 4; i++) {
				try {
					bool status = await NetworkService.RegisterAccount(txtName.Text, txtEmail.Text,txtMobile.Text, txtUserName.Text, txtPassword.Text);
					if (status) {
						registerView.IsVisible = false;
						btnSignUp.Text = "OK";
					} else {
						UserDialogs.Instance.Alert("Couldn't create the account now, Please try again!", "Error!");
					}
					break;
				} catch {
					if (i == 3)
						UserDialogs.Instance.Alert("Couldn't create the account now, Please try again!", "Error!");
				}
			}
		}
	}
}
