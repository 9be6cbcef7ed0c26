// Stand-in for Xamarin.Mobile's Xamarin.Geolocation: the phone's position comes from ANDROID_GPS
// ("lat,lng"); with it unset, geolocation is unavailable.
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Phone;

namespace Xamarin.Geolocation
{
	public class Position
	{
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}

	/// <summary>
	/// Carries no Position, unlike Xamarin.Mobile's PositionEventArgs, so PositionChanged handlers
	/// can't read where the phone is.
	/// </summary>
	public class PositionEventArgs : EventArgs
	{
	}

	public class PositionErrorEventArgs : EventArgs
	{
	}

	public class Geolocator
	{
		public Geolocator(Context context)
		{
		}

		public double DesiredAccuracy { get; set; }
		public bool IsListening { get; private set; }
		public bool IsGeolocationAvailable => Installed.Granted("android.permission.ACCESS_FINE_LOCATION") && Fix() != null;
		public bool IsGeolocationEnabled => IsGeolocationAvailable;

		public event EventHandler<PositionErrorEventArgs> PositionError;
		public event EventHandler<PositionEventArgs> PositionChanged;

		static Position Fix()
		{
			var gps = Environment.GetEnvironmentVariable("ANDROID_GPS")?.Split(',');
			if (gps == null || gps.Length != 2)
				return null;
			return new Position { Latitude = double.Parse(gps[0], CultureInfo.InvariantCulture), Longitude = double.Parse(gps[1], CultureInfo.InvariantCulture) };
		}

		public void StartListening(int minTime, double minDistance)
		{
			IsListening = true;
			var position = Fix();
			if (position == null)
				PositionError?.Invoke(this, new PositionErrorEventArgs());
			else
				PositionChanged?.Invoke(this, new PositionEventArgs());
		}

		public void StopListening()
		{
			IsListening = false;
		}

		/// <summary>
		/// timeout and cancelToken are ignored: the position, or the failure, comes back at once.
		/// </summary>
		public Task<Position> GetPositionAsync(int timeout, CancellationToken cancelToken)
		{
			var position = IsGeolocationAvailable ? Fix() : null;
			return position == null ? Task.FromException<Position>(new InvalidOperationException("Geolocation is unavailable")) : Task.FromResult(position);
		}
	}
}
