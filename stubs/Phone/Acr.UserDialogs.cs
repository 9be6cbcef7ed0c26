// Stand-in for Acr.UserDialogs: alerts, confirms and loading dialogs on the phone's screen.
using System;
using Android.App;
using Phone;

namespace Acr.UserDialogs
{
	public interface IProgressDialog : IDisposable
	{
	}

	public class ConfirmConfig
	{
		public string Title { get; set; }
		public string Message { get; set; }
		public string OkText { get; set; } = "Ok";
		public string CancelText { get; set; } = "Cancel";
		public Action<bool> OnConfirm { get; set; }
	}

	public class UserDialogs
	{
		public static UserDialogs Instance { get; private set; }

		/// <summary>
		/// The activity argument is ignored in this stub, whereas the library's Init uses it to
		/// show its dialogs.
		/// </summary>
		public static void Init(Activity activity)
		{
			Instance = new UserDialogs();
		}

		public void Alert(string message, string title = null, string okText = null)
		{
			Screen.Open(new Dialog(title, message, okText ?? "Ok", null, null));
		}

		public void Confirm(ConfirmConfig config)
		{
			Screen.Open(new Dialog(config.Title, config.Message, config.OkText, config.CancelText, config.OnConfirm));
		}

		public IProgressDialog Loading(string title = null)
		{
			return new Loading(title ?? "Loading");
		}
	}

	class Loading : IProgressDialog
	{
		public Loading(string title)
		{
			Screen.ShowLoading(this, title);
		}

		public void Dispose()
		{
			Screen.HideLoading(this);
		}
	}
}
