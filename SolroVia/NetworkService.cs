/*
 * Static helpers that send form fields to the service through a fresh RestRequest while a
 * UserDialogs loading indicator is shown. Each then reads the reply as a JSON list of strings and
 * uses its first item. The using declaration disposes the indicator when the method exits, whether
 * it returns or throws. LoginAccount treats that item as HTML and checks a hidden field,
 * RegisterAccount compares it with "1", and PostData returns it unchanged.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Acr.UserDialogs;
using System.Collections.Generic;
using HtmlAgilityPack;
using System.Linq;

namespace SolroVia
{
    public class NetworkService
    {
        public NetworkService()
        {
        }
        public static async Task<bool> LoginAccount(String userName, String password)
        {
            using IProgressDialog loadingDialog = UserDialogs.Instance.Loading();

            var postData = new List<KeyValuePair<string, string>>();
            postData.Add(new KeyValuePair<string, string>("login_username", userName));
            postData.Add(new KeyValuePair<string, string>("login_password", password));

            RestResponse response = await new RestRequest().PostAsync("Account/Login", postData);
            // First throws on an empty array, and a null list from GetAsList, returned when there
            // is no content, throws as well.
            String html = response.GetAsList<string>().First();
            HtmlDocument dataDoc = new HtmlDocument();
            dataDoc.LoadHtml(html);
            // Gives true only when the element with id hidLoginValid has value "1"; a missing
            // element or attribute throws NullReferenceException instead of returning false.
            return dataDoc.GetElementbyId("hidLoginValid").Attributes["value"].Value == "1";
        }
        public static async Task<bool> RegisterAccount(String name, String email,String mobile, String userName, String password)
        {
            using IProgressDialog loadingDialog = UserDialogs.Instance.Loading();

            var postData = new List<KeyValuePair<string, string>>();
            postData.Add(new KeyValuePair<string, string>("name", name));
            postData.Add(new KeyValuePair<string, string>("email", email));
            postData.Add(new KeyValuePair<string, string>("mobile", mobile));
            postData.Add(new KeyValuePair<string, string>("login_username", userName));
            postData.Add(new KeyValuePair<string, string>("login_password", password));


            RestResponse response = await new RestRequest().PostAsync("Account/Register", postData);
            return response.GetAsList<string>().First() == "1";
        }
		/// <summary>
		/// requiredUrl is appended to the service base URL, for example "Account/Login".
		/// </summary>
		public static async Task<string> PostData (List<KeyValuePair<string, string>> postData,String requiredUrl,String loadingMessage)//Post data to webservice
		{
			using IProgressDialog loadingDialog = UserDialogs.Instance.Loading(loadingMessage);
			RestResponse response = await new RestRequest().PostAsync(requiredUrl, postData);
			return response.GetAsList<string>().First();
		}

        private static LoginUser CreateClientModel(String userName, String password)
        {
            LoginUser login = new LoginUser() { login_username = userName, login_password = password };
            return login;
        }
    }


}
