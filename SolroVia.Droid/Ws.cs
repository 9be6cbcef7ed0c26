namespace SolroVia.Droid
{
	/// <summary>
	/// Web service settings for WebClientService: the content type of its requests and the
	/// credentials it sends. The Places web service takes its key in the URL, so the credentials
	/// are empty.
	/// </summary>
	public static class Ws
	{
		public static readonly string UserAccount = string.Empty;
		public static readonly string UserPassword = string.Empty;
		public static readonly string JsonContentType = "application/json";
	}
}
