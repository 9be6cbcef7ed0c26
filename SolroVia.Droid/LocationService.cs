using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Locations;
using Android.Views;
using Android.App;
using Android.Widget;
using Android;
using Android.Content.PM;
using AndroidNetwork = Android.Net;

[assembly: Xamarin.Forms.Dependency(typeof(SolroVia.Droid.LocationService))]

namespace SolroVia.Droid
{
	/// <summary>
	/// LocationService implementation for android
	/// </summary>
	public class LocationService : ILocationService
	{
		public LocationService() {}

		/// <summary>
		/// Return the straight distance between 2 given location.
		/// </summary>
		/// <param name="srcLat">Source lat.</param>
		/// <param name="srcLng">Source lng.</param>
		/// <param name="dstLat">Destination lat.</param>
		/// <param name="dstLng">Destination lng.</param>
		public float DistanceFromLonAndLat(double srcLat, double srcLng, double dstLat, double dstLng)
		{
			Location loc1 = new Location("src") { Latitude = srcLat, Longitude = srcLng };
			Location loc2 = new Location("dst") { Latitude = dstLat, Longitude = dstLng };
			return loc1.DistanceTo(loc2);
		}

	}
}
