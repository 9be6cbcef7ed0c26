// Stand-in for the host's part of Android: it installs the app (its assembly, manifest and
// resources), starts the activity marked MainLauncher and hands the user's touches, read from
// standard input, to the screen.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Android.App;

namespace Phone
{
	/// <summary>The installed app: its assembly, package, granted permissions and resources.</summary>
	static class Installed
	{
		public static Assembly Assembly { get; private set; }
		public static string Package { get; private set; }
		public static string DataDirectory { get; private set; }
		static string directory;
		static string[] permissions;

		public static void Install(string path)
		{
			Assembly = Assembly.LoadFrom(path);
			directory = Path.GetDirectoryName(Path.GetFullPath(path));
			var manifest = XDocument.Load(Path.Combine(directory, "Properties", "AndroidManifest.xml")).Root;
			XNamespace android = "http://schemas.android.com/apk/res/android";
			Package = (string)manifest.Attribute("package");
			permissions = manifest.Elements("uses-permission").Select(p => (string)p.Attribute(android + "name")).ToArray();
			DataDirectory = Path.Combine(Environment.GetEnvironmentVariable("ANDROID_DATA") ?? "data", Package);
		}

		public static bool Granted(string permission)
		{
			return permissions.Contains(permission);
		}

		public static void Require(string permission)
		{
			if (!Granted(permission))
				throw new Java.Lang.SecurityException(Package + " was not granted " + permission);
		}

		/// <summary>The name that the app's Resource class gives the id, as aapt wrote it.</summary>
		public static string ResourceName(string kind, int id)
		{
			var type = Assembly.GetTypes().FirstOrDefault(t => t.Name == kind && t.DeclaringType?.Name == "Resource");
			return type?.GetFields().FirstOrDefault(f => f.IsLiteral && (int)f.GetRawConstantValue() == id)?.Name;
		}

		/// <summary>The file of a drawable in the app's Resources/drawable, or null.</summary>
		public static string Drawable(string name)
		{
			var drawables = Path.Combine(directory, "Resources", "drawable");
			return Directory.Exists(drawables) ? Directory.GetFiles(drawables, name + ".*").FirstOrDefault() : null;
		}

		/// <summary>Whether a reference such as @drawable/icon or @style/Theme names a resource the app has.</summary>
		public static bool Has(string reference)
		{
			if (reference == null)
				return true;
			var parts = reference.TrimStart('@').Split('/');
			if (parts[0] == "drawable")
				return Drawable(parts[1]) != null;
			var values = Path.Combine(directory, "Resources", "values");
			return Directory.Exists(values) && Directory.GetFiles(values, "*.xml")
				.Any(f => XDocument.Load(f).Root.Elements(parts[0]).Any(e => (string)e.Attribute("name") == parts[1]));
		}
	}

	static class Launcher
	{
		static int Main(string[] args)
		{
			Console.OutputEncoding = new UTF8Encoding(false);
			Installed.Install(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SolroVia.Droid.dll"));
			var launcher = Installed.Assembly.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
			if (launcher == null)
			{
				Console.Error.WriteLine("No activity of " + Installed.Package + " is marked MainLauncher: nothing to start.");
				return 1;
			}
			var activity = launcher.GetCustomAttribute<ActivityAttribute>();
			var missing = new[] { activity.Theme, activity.Icon }.FirstOrDefault(r => !Installed.Has(r));
			if (missing != null)
			{
				Console.Error.WriteLine("Resource not found: " + missing);
				return 1;
			}

			Looper.Main.Start();
			Looper.Main.Run(() => ((Activity)Activator.CreateInstance(launcher)).PerformCreate(null));
			while (true)
			{
				Screen.Settle();
				if (Looper.Main.Quitting)
					break;
				string screen = null;
				Looper.Main.Run(() => screen = Screen.Draw());
				Screen.Show(screen);
				var command = Console.ReadLine()?.Trim();
				if (command == null || command == "quit")
					break;
				if (Console.IsInputRedirected)
					Screen.Show("> " + command);
				Looper.Main.Run(() => Screen.Touch(command));
			}
			return Screen.Crashed ? 1 : 0;
		}
	}
}
