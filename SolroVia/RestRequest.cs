/*
 * Wraps HttpClient for calls to the service at Store.strServiceUrl. Each RestRequest owns its own
 * client with a 60-second timeout. Each call wraps the HttpResponseMessage in a RestResponse,
 * which copies its status, content and headers and adds JSON reading helpers. PostAsync sends
 * URL-encoded form fields and ReplaceByIdAsync sends a JSON body. The Get and Delete variants
 * build their URI with string.Format, and their synchronous forms block on .Result.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Net;
using System.Collections.Generic;
using HtmlAgilityPack;

namespace SolroVia
{
    public class RestRequest
    {
        /// <summary>
        /// Chains to the other constructor, so the timeout and base address are set either way.
        /// </summary>
        public RestRequest() : this(null)

        {

        }
        /// <summary>
        /// Field initializers run before the constructor body, so the client already exists when
        /// its timeout and BaseAddress are set.
        /// </summary>
        private readonly HttpClient _httpClient = new HttpClient();
        /// <summary>
        /// PostAsync joins this with requestUri by plain concatenation, so "Account/Login" lands
        /// directly after the service URL's trailing slash; a leading slash on requestUri would
        /// double it.
        /// </summary>
        private String baseUrl = Store.strServiceUrl;

        public RestRequest(string apiKey)
           
        {
            // 60000 ms is 60 seconds; a request exceeding it ends in TaskCanceledException.
            _httpClient.Timeout = TimeSpan.FromMilliseconds(60000);
            // Relative URIs in the Get, Delete and Put calls resolve against this; without a
            // trailing slash, Uri resolution would drop the base's last path segment.
            _httpClient.BaseAddress = new Uri(Store.strServiceUrl);
        }

        public RestResponse Get(string requestUri, params object[] args)
        {
            // requestUri is a format string, so "Client/{0}" with 5 gives "Client/5" and literal
            // braces must be doubled; .Result blocks the caller and wraps failures in
            // AggregateException.
            var response = _httpClient.GetAsync(string.Format(requestUri, args)).Result;
            return new RestResponse(response);
        }

        public async Task<RestResponse> GetAsync(string requestUri)
        {
                 var response = await _httpClient.GetAsync(requestUri);


            return new RestResponse(response);
        }

        public async Task<RestResponse> GetAsync(string requestUri, params object[] args)
        {

            var response = await _httpClient.GetAsync(string.Format(requestUri, args));

            return new RestResponse(response);           
        }

        public Task<RestResponse> GetByIdAsync(string requestUri, Guid id)
        {
            // The single-argument call binds to the GetAsync overload without args, so no
            // string.Format pass is applied to the built path.
            return GetAsync($"{requestUri}/{id}");
        }

        public async Task<RestResponse> PostAsync(string requestUri, List<KeyValuePair<string, string>> postData)
        {
			// Asks for a JSON reply, which GetAs and GetAsList then parse.
			_httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

			// Encodes the pairs as application/x-www-form-urlencoded in list order; duplicate keys
			// are sent as repeated fields.
			FormUrlEncodedContent content = new FormUrlEncodedContent(postData);

			// An absolute URL here takes precedence over BaseAddress.
			var response = await _httpClient.PostAsync((baseUrl + requestUri), content);
            return new RestResponse(response);
        }

        public async Task<RestResponse> DeleteByIdAsync(string requestUri, Guid id)
        {
            // DeleteAsync already returns a RestResponse; wrapping it again copies the same
            // status, content and headers.
            var response = await DeleteAsync($"{requestUri}/{id}");
            return new RestResponse(response);
        }

        public async Task<RestResponse> DeleteAsync(string requestUri, params object[] args)
        {
            var response = await _httpClient.DeleteAsync(string.Format(requestUri, args));
            return new RestResponse(response);
        }

        public RestResponse Delete(string requestUri, params object[] args)
        {
            var response = _httpClient.DeleteAsync(string.Format(requestUri, args)).Result;

            return new RestResponse(response);
        }

        public async Task<RestResponse> ReplaceByIdAsync(string requestUri, Guid id, object objectToSend)
        {
            // Relative path resolved against BaseAddress, for example "Client/" followed by the
            // Guid in hyphenated form.
            var response = await _httpClient.PutAsync($"{requestUri}/{id}", ConvertToJson(objectToSend));
            return new RestResponse(response);
        }

        private HttpContent ConvertToJson(object objectToConvertToJson)
        {
            // Newtonsoft's default settings serialize public properties under their own names.
            var jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(objectToConvertToJson);
            return new StringContent(jsonString, Encoding.UTF8, "application/json");
        }
    }

    /// <summary>
    /// Copies a received response's fields into itself and keeps the original message for body
    /// reads.
    /// </summary>
    public class RestResponse : HttpResponseMessage
    {
        private readonly HttpResponseMessage _httpResponseMessage;

        public RestResponse(HttpResponseMessage httpResponseMessage)
        {
            _httpResponseMessage = httpResponseMessage;

            StatusCode = httpResponseMessage.StatusCode;
            Content = httpResponseMessage.Content;
            Headers = httpResponseMessage.Headers;
            ReasonPhrase = httpResponseMessage.ReasonPhrase;
            RequestMessage = httpResponseMessage.RequestMessage;
            Version = httpResponseMessage.Version;
        }

        /// <summary>
        /// Hides the base Headers, which has no setter, so the constructor can carry over the
        /// original header collection.
        /// </summary>
        public new System.Net.Http.Headers.HttpResponseHeaders Headers { get; private set; }

        public T GetAs<T>()
        {
            if (_httpResponseMessage.Content == null)
                return default(T);

            // Reads the whole body synchronously through .Result before deserializing it into T.
            var data = _httpResponseMessage.Content.ReadAsStringAsync().Result;
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(data);
        }

        public List<T> GetAsList<T>()
        {
            if (_httpResponseMessage.Content == null)
                return null;

            // Expects a JSON array; the service replies used here are string arrays, so ["1"]
            // gives a one-item list.
            var data = _httpResponseMessage.Content.ReadAsStringAsync().Result;
            return Newtonsoft.Json.JsonConvert.DeserializeObject<List<T>>(data);
        }

        public bool ReturnedOk()
        {
            // Only 200 counts; other success codes such as 201 return false.
            return (StatusCode == HttpStatusCode.OK);
        }

        public bool ReturnedUnauthorized()
        {
            return (StatusCode == HttpStatusCode.Unauthorized);
        }

        public bool ReturnedNotFound()
        {
            return (StatusCode == HttpStatusCode.NotFound);
        }

        public bool ReturnedServerError()
        {
            return (StatusCode == HttpStatusCode.InternalServerError);
        }

    }
}
