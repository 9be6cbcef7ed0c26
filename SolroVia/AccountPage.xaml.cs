/*
 * Lets a logged-in client list, add, edit and delete saved Wi-Fi SSID and key pairs through a web
 * service, with a local store as fallback. The constructor binds the view model and loads rows
 * only when Store.ClientId is set. Loading posts the client id, parses the reply, replaces each
 * key with its encrypted form, shows ten characters of it, and saves the list locally. Each row's
 * Selected flag switches it between view mode (check and pencil icons) and edit mode (trash and
 * save icons), and the edit, delete and tap handlers all branch on it.
 */
using Acr.UserDialogs;
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SolroVia
{
	public partial class AccountPage : ContentPage
	{
		/// <summary>
		/// Holds the WifiDetails collection the list binds to; each load replaces it with a new
		/// collection.
		/// </summary>
		AccountViewModel viewModel;

		public AccountPage()
		{
			InitializeComponent();   

			viewModel = new AccountViewModel();
			this.BindingContext = viewModel;

			// Without a client id, add and search stay disabled. The load is not awaited, so the
			// constructor returns before any rows arrive.
			if (Store.ClientId == null || Store.ClientId == string.Empty)
			{
				UserDialogs.Instance.Alert("Please enter your SSID and the Key before you can search our database.", null, null);
				btnAddWifi.IsEnabled = false;
				btnWifiSearch.IsEnabled = false;
			}
			else
				LoadDataToTableView();
		}

		async Task LoadDataToTableView()
		{
			try
			{
				string jsonResult = await NetworkService.PostData(MakeLoadingWifiData(Store.ClientId), "LoadWIFIsByClientId", "Load WIFIs");

				List<WifiDetail> wifiDetails = BasePage.GetWifiValue(jsonResult);

				foreach (WifiDetail wifiDetail in wifiDetails)
				{
					// Rows that already carry a left image keep both images; the rest get
					// view-mode icons.
					if (wifiDetail.LeftImage == null || wifiDetail.LeftImage == string.Empty)
					{
						wifiDetail.LeftImage = "check.png";
						wifiDetail.RightImage = "pencil.png";
					}

					// The plain key survives only as ciphertext in EncryptedKey, and SSKey shows
					// its first ten characters. For ciphertext "abcdefghijklmn" the row shows
					// "abcdefghij", which MakeUpdatingWifiData later compares against.
					wifiDetail.EncryptedKey = DependencyService.Get<ISecurityService>().Encrypt(wifiDetail.SSKey, Store.SecurityPassword);
					wifiDetail.SSKey = wifiDetail.EncryptedKey.Substring(0, 10);
				}

				// An empty server list shows the locally stored list and does not overwrite it.
				if (wifiDetails == null || wifiDetails.Count == 0)
				{
					wifiDetails = DependencyService.Get<IStorageService>().GetWifiDetails();
					viewModel.WifiDetails = new System.Collections.ObjectModel.ObservableCollection<WifiDetail>(wifiDetails);
				}
				else
				{
					DependencyService.Get<IStorageService>().SaveWifiDetails(wifiDetails);
					viewModel.WifiDetails = new System.Collections.ObjectModel.ObservableCollection<WifiDetail>(wifiDetails);
				}
			}
			catch (Exception)
			{
				// Any failure in the request, parsing or encryption shows the last list saved
				// locally.
				List<WifiDetail> wifiDetails = DependencyService.Get<IStorageService>().GetWifiDetails();
				viewModel.WifiDetails = new System.Collections.ObjectModel.ObservableCollection<WifiDetail>(wifiDetails);
			}
		}

		void OnLogOutClicked(object sender, System.EventArgs args)
		{
			ConfirmConfig conf = new ConfirmConfig
			{
				Title = "Log Out",
				CancelText = "No",
				Message = "Do you want to log out?",
				OkText = "Yes",
				OnConfirm = bYes =>
				{
					if (bYes)
					{
						// Clearing the id and stored credentials makes the next AccountPage
						// disable add and search.
						Store.ClientId = string.Empty;
						DependencyService.Get<IStorageService>().SaveUserInfo(string.Empty, string.Empty);
						Navigation.PopAsync();
					}
				}
			};

			UserDialogs.Instance.Confirm(conf);
		}

		async void OnAddWifiClicked(object sender, System.EventArgs args)
		{
			try
			{
				// Both fields must be filled, or nothing is posted.
				if (string.IsNullOrEmpty(txtSsid.Text) || string.IsNullOrEmpty(txtKey.Text))
				{
					UserDialogs.Instance.Alert("Please fill the empty field.", null, null);
					return;
				}

				string jsonResult = await NetworkService.PostData(MakeInsertingWifiData(Store.ClientId, txtSsid.Text, txtKey.Text, App.Latitude, App.Longitude), "InsertWiFiDetail", "Inserting WIFI Detail");

				string resultValue = GetResultValue(jsonResult);
				// GetResultValue returns empty when the reply text is exactly "\r\n" or trims to
				// nothing. Only then is the list reloaded; any other text returns without a
				// reload.
				if (resultValue != string.Empty)
					return;

				await LoadDataToTableView();
			}
			catch (Exception)
			{
			}
		}

		void OnDeleteClicked(object sender, System.EventArgs args)
		{
			// The sender must be a Button whose CommandParameter is a WifiDetail, or the casts
			// throw.
			Button s = (Button)sender;
			WifiDetail wifiDetail = (WifiDetail)s.CommandParameter;

			// Delete acts only on a row in edit mode, where its left icon is the trash.
			if (!wifiDetail.Selected)
				return;
			
			ConfirmConfig conf = new ConfirmConfig
			{
				Title = "Delete",
				CancelText = "No",
				Message = "Do you want to delete ssid and key?",
				OkText = "Yes",
				OnConfirm = async bYes =>
				{
					if (bYes)
					{
						try
						{
							string jsonResult = await NetworkService.PostData(MakeDeletingWifiData(wifiDetail.Id), "DeleteWIFI", "Delete WIFI");

							// The list is reloaded only when the delete reply is an empty string.
							if (jsonResult != string.Empty)
								return;
							
							await LoadDataToTableView();
						}
						catch (Exception)
						{
						}
					}
				}
			};

			UserDialogs.Instance.Confirm(conf);
		}

		void OnEditClicked(object sender, System.EventArgs args)
		{
			Button s = (Button)sender;
			WifiDetail wifiDetail = (WifiDetail)s.CommandParameter;

			if (!wifiDetail.Selected)
			{
				// The first press enters edit mode and copies the SSID and the shown key prefix
				// into the form.
				wifiDetail.LeftImage = "trash.png";
				wifiDetail.RightImage = "save.png";

				txtSsid.Text = wifiDetail.SSID;
				txtKey.Text = wifiDetail.SSKey;
			}
			else
			{
				ConfirmConfig conf = new ConfirmConfig
				{
					Title = "Update",
					CancelText = "No",
					Message = "Do you want to update the ssid and key?",
					OkText = "Yes",
					OnConfirm = async bYes =>
					{
						// Either answer ends edit mode, so the row shows check and pencil again.
						wifiDetail.LeftImage = "check.png";
						wifiDetail.RightImage = "pencil.png";
						if (bYes)
						{
							// The values are read from the form when the user answers, not when
							// the dialog opens.
							wifiDetail.SSID = txtSsid.Text;
							wifiDetail.SSKey = txtKey.Text;

							try
							{
								// A successful post does not reload, because the row already holds
								// the new values.
								await NetworkService.PostData(MakeUpdatingWifiData(wifiDetail), "UpdateWiFiDetail", "Update WIFIs");
							}
							catch (Exception)
							{
								// The update did not reach the service, so the rows are loaded again.
								await LoadDataToTableView();
							}
						}
					}
				};

				UserDialogs.Instance.Confirm(conf);
			}

			// This toggle runs as soon as the dialog opens, before any answer. A second press
			// therefore leaves edit mode whether the user says yes or no.
			wifiDetail.Selected = !wifiDetail.Selected;
		}

		void OnListTapped(object sender, ItemTappedEventArgs args)
		{
			var wifiDetail = args.Item as WifiDetail;
			// A tap fills the form only for rows in edit mode.
			if (wifiDetail.Selected)
			{
				txtSsid.Text = wifiDetail.SSID;
				txtKey.Text = wifiDetail.SSKey;
			}
		}

		void OnWifiSearchClicked(object sender, System.EventArgs args)
		{
			// Search needs at least one loaded row.
			if (viewModel.WifiDetails.Count == 0)
			{
				UserDialogs.Instance.Alert("Please enter your SSID and the Key before you can search our database.", null, null);
			}
			else
				Navigation.PushAsync(new AvailableWifiPage());
		}

		string GetResultValue(string jsonResult)
		{
			HtmlDocument htmlDocument = new HtmlDocument();
			htmlDocument.LoadHtml(jsonResult);

			// A reply whose text is exactly "\r\n" shows the login error.
			if (htmlDocument.DocumentNode.InnerText == "\r\n") 
			{
				UserDialogs.Instance.Alert("Invalid User Name Or Password!", null, null);
				return string.Empty;
			}

			return htmlDocument.DocumentNode.InnerText.Trim();
		}

		void InitButtons(string deleteIcon, string checkIcon)
		{
		}

		List<KeyValuePair<string, string>> MakeLoadingWifiData(string clientId)
		{
			var data = new List<KeyValuePair<string, string>>()
			{
				new KeyValuePair<string, string>("ClientId", clientId),
			};

			return data;
		}

		/// <summary>
		/// LandLine is always sent empty; latitude and longitude come from App as strings.
		/// </summary>
		List<KeyValuePair<string, string>> MakeInsertingWifiData(string clientId, string ssId, string ssKey, string latitude, string longitude)
		{
			var data = new List<KeyValuePair<string, string>>()
			{
				new KeyValuePair<string, string>("ClientId", clientId),
				new KeyValuePair<string, string>("SSID", ssId),
				new KeyValuePair<string, string>("SSKey", ssKey),
				new KeyValuePair<string, string>("Latitude", latitude),
				new KeyValuePair<string, string>("Longitude", longitude),
				new KeyValuePair<string, string>("LandLine", System.String.Empty)
			};

			return data;
		}

		List<KeyValuePair<string, string>> MakeUpdatingWifiData(WifiDetail wifiDetail)
		{
			// Decrypting recovers the plain key, which is sent when the user left the shown prefix
			// unchanged.
			var decryptedKey = DependencyService.Get<ISecurityService>().Decrypt(wifiDetail.EncryptedKey, Store.SecurityPassword);

			var data = new List<KeyValuePair<string, string>>()
			{
				new KeyValuePair<string, string>("WiFiDetailId", wifiDetail.Id),
				new KeyValuePair<string, string>("ClientId", Store.ClientId),
				new KeyValuePair<string, string>("SSID", wifiDetail.SSID),
				// A key left as the shown ciphertext prefix keeps the real key.
				new KeyValuePair<string, string>("SSKey", wifiDetail.SSKey == wifiDetail.EncryptedKey.Substring(0, 10) ? decryptedKey : wifiDetail.SSKey),
				new KeyValuePair<string, string>("Latitude", App.Latitude),
				new KeyValuePair<string, string>("Longitude", App.Longitude),
				new KeyValuePair<string, string>("LandLine", string.Empty)
			};

			return data;
		}

		/// <summary>
		/// The row id and client id together identify the entry to delete.
		/// </summary>
		List<KeyValuePair<string, string>> MakeDeletingWifiData(string wifiId)
		{
			var data = new List<KeyValuePair<string, string>>()
			{
				new KeyValuePair<string, string>("WiFiDetailId", wifiId),
				new KeyValuePair<string, string>("ClientId", Store.ClientId)
			};

			return data;
		}
	}
}
