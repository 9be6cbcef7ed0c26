// Stand-in for Mono.Android, Xamarin.Android's binding of the Android API: only the members that
// SolroVia's Android part calls, doing on this machine what the phone does with them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Phone;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
		public Android.Views.SoftInput WindowSoftInputMode { get; set; }
	}

	public class Activity : Context
	{
		protected virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		internal void PerformCreate(Bundle savedInstanceState)
		{
			OnCreate(savedInstanceState);
		}

		public void RunOnUiThread(Action action)
		{
			if (Looper.Main.IsCurrent)
				action();
			else
				Looper.Main.Post(action);
		}
	}
}

namespace Android.OS
{
	public class Bundle
	{
	}
}

namespace Android.Content
{
	public class Context
	{
		public const string WifiService = "wifi";

		public Resources Resources { get; } = new Resources();

		public virtual object GetSystemService(string name)
		{
			// Only the Wi-Fi service exists here, as a new WifiManager per call; every other name
			// gives null, where Android returns the named system service.
			return name == WifiService ? new Android.Net.Wifi.WifiManager() : null;
		}
	}

	public interface ISharedPreferences
	{
		string GetString(string key, string defValue);
		ISharedPreferencesEditor Edit();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutString(string key, string value);
		void Apply();
	}

	/// <summary>Android's XML preferences file, kept under ANDROID_DATA so it outlives the app.</summary>
	sealed class SharedPreferencesFile : ISharedPreferences, ISharedPreferencesEditor
	{
		readonly string path;
		readonly Dictionary<string, string> edits = new Dictionary<string, string>();

		public SharedPreferencesFile(string path)
		{
			this.path = path;
		}

		Dictionary<string, string> Read()
		{
			if (!File.Exists(path))
				return new Dictionary<string, string>();
			return XDocument.Load(path).Root.Elements("string").ToDictionary(e => (string)e.Attribute("name"), e => e.Value);
		}

		public string GetString(string key, string defValue)
		{
			return Read().TryGetValue(key, out var value) ? value : defValue;
		}

		public ISharedPreferencesEditor Edit()
		{
			return this;
		}

		public ISharedPreferencesEditor PutString(string key, string value)
		{
			edits[key] = value;
			return this;
		}

		public void Apply()
		{
			// Writes the file at once, whereas Android updates its in-memory copy at once and
			// writes to disk in the background.
			var values = Read();
			foreach (var edit in edits)
			{
				// As on Android, putting null removes the key.
				if (edit.Value == null)
					values.Remove(edit.Key);
				else
					values[edit.Key] = edit.Value;
			}
			edits.Clear();
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			new XDocument(new XElement("map", values.Select(v => new XElement("string", new XAttribute("name", v.Key), v.Value)))).Save(path);
		}
	}
}

namespace Android.Content.Res
{
	public class Resources
	{
		public class NotFoundException : Exception
		{
			public NotFoundException(string message) : base(message)
			{
			}
		}

		/// <summary>
		/// Resolves the id's name through the app's Resource.Drawable and loads that file from the
		/// app's Resources/drawable.
		/// </summary>
		public Drawable GetDrawable(int id)
		{
			var name = Installed.ResourceName("Drawable", id);
			if (name == null || Installed.Drawable(name) == null)
				throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
			return new Drawable(name);
		}
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges
	{
		Orientation = 128,
		ScreenSize = 1024
	}
}

namespace Android.Preferences
{
	public static class PreferenceManager
	{
		public static ISharedPreferences GetDefaultSharedPreferences(Context context)
		{
			return new SharedPreferencesFile(Path.Combine(Installed.DataDirectory, "shared_prefs", Installed.Package + "_preferences.xml"));
		}
	}
}

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		/// <summary>The app has no library projects whose ids would need updating.</summary>
		public static void UpdateIdValues()
		{
		}
	}
}

namespace Android.Views
{
	public enum SoftInput
	{
		AdjustPan = 32
	}

	[Flags]
	public enum GravityFlags
	{
		CenterVertical = 16
	}

	public class View
	{
		public View(Context context)
		{
			Context = context;
		}

		public Context Context { get; }
		public Resources Resources => Context.Resources;
		public Drawable Background { get; set; }
	}
}

namespace Android.Graphics
{
	[Flags]
	public enum PaintFlags
	{
		UnderlineText = 8
	}
}

namespace Android.Graphics.Drawables
{
	public class Drawable
	{
		internal Drawable(string name)
		{
			Name = name;
		}

		internal string Name { get; }
	}
}

namespace Android.Widget
{
	public enum ToastLength
	{
		Short,
		Long
	}

	public class Toast
	{
		readonly string text;

		Toast(string text)
		{
			this.text = text;
		}

		/// <summary>
		/// The context and duration are ignored here; Android shows a timed popup, while this stub
		/// prints a line when Show is called.
		/// </summary>
		public static Toast MakeText(Context context, string text, ToastLength duration)
		{
			return new Toast(text);
		}

		public void Show()
		{
			Screen.Show("toast: " + text);
		}
	}

	public class Button : Android.Views.View
	{
		public Button(Context context) : base(context)
		{
		}

		public Android.Graphics.PaintFlags PaintFlags { get; set; }
	}

	public class EditText : Android.Views.View
	{
		public EditText(Context context) : base(context)
		{
		}

		public Android.Views.GravityFlags Gravity { get; set; }
	}

	public class ListView : Android.Views.View
	{
		public ListView(Context context) : base(context)
		{
		}
	}
}

namespace Android.Locations
{
	public class Location
	{
		public Location(string provider)
		{
		}

		public double Latitude { get; set; }
		public double Longitude { get; set; }

		/// <summary>Metres to the other location.</summary>
		public float DistanceTo(Location dest)
		{
			// Android measures this on the WGS84 ellipsoid, while this stub uses
			// Xamarin.Essentials' spherical distance, so the two can differ slightly.
			return (float)(Xamarin.Essentials.Location.CalculateDistance(Latitude, Longitude, dest.Latitude, dest.Longitude, Xamarin.Essentials.DistanceUnits.Kilometers) * 1000);
		}
	}
}
